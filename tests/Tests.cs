/*
 * Drives each game script through the in-memory engine: tests build GameObjects, add the script
 * and its components, send the messages Unity would and check the scene, transforms, texts and
 * Application flags. Enter fakes a tagged collider entering and returns its object to show whether
 * it was destroyed; Frame runs one Update with one axis held at 1.
 */
using System;
using UnityEngine;
using Xunit;

// The engine's state is static: all tests live in this one class and start afresh.
public class Tests
{
	/// <summary>
	/// xUnit builds a new instance per test, so this reset runs before each one.
	/// </summary>
	public Tests()
	{
		GameObject.scene.Clear();
		Application.loadedLevelName = null;
		Application.quitCalled = false;
	}

	static GameObject Enter(GameObject obj, string tag)
	{
		var other = new GameObject(tag) { tag = tag };
		obj.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
		return other;
	}

	static void Frame(GameObject obj, float seconds, string axis)
	{
		// A new dictionary, so every other axis reads 0 during this frame.
		Input.axes = new() { [axis] = 1 };
		Time.deltaTime = seconds;
		obj.SendMessage("Update");
	}

	/// <summary>
	/// Each script reads its own axis suffix; the third value is another player's suffix, which
	/// must not move it.
	/// </summary>
	[Theory]
	[InlineData(typeof(PlayerController), "", "2")]
	[InlineData(typeof(Player2Controller), "2", "3")]
	[InlineData(typeof(Player3Controller), "3", "")]
	public void DrivingMovesAlongTheFacingAndTurns(Type script, string axes, string otherAxes)
	{
		var robot = new GameObject("Robot");
		robot.AddComponent(script);
		var t = robot.transform;
		Frame(robot, 0.5f, "Vertical" + otherAxes);
		Assert.Equal(0, t.z);
		Frame(robot, 0.5f, "Vertical" + axes);
		Frame(robot, 0.9f, "Horizontal" + axes);
		Assert.Equal(90, t.heading, 3);
		// Expected (1, 5): 0.5 s forward gives z 5 and 0.1 s after the turn to 90 adds 1 to x, so
		// 10 units a second.
		Frame(robot, 0.1f, "Vertical" + axes);
		Assert.Equal((1, 5), (Math.Round(t.x, 3), Math.Round(t.z, 3)));
	}

	[Theory]
	[InlineData(typeof(RedScoreCounter), "Red score: ")]
	[InlineData(typeof(BlueScoreCounter), "Blue score: ")]
	public void DuelScoreCountsPointsAndDropsPastMaxPoints(Type script, string text)
	{
		var board = new GameObject("Board");
		// dynamic lets one test body reach the like-named members of both counter types.
		dynamic counter = board.AddComponent(script);
		counter.guiScore = board.AddComponent<GUIText>();
		counter.MaxPoints = 1;
		counter.Start();
		Assert.Equal(text + 0, counter.guiScore.text);
		// A point is counted and a wall is not; the score and text are checked after the next
		// Update.
		Enter(board, "point");
		Enter(board, "wall");
		board.SendMessage("Update");
		Assert.Equal(1, counter.TotalScore);
		Assert.Equal(text + 1, counter.guiScore.text);
		// A second point would pass MaxPoints 1, so score and text drop back to 0.
		Enter(board, "point");
		board.SendMessage("Update");
		Assert.Equal(0, counter.TotalScore);
		Assert.Equal(text + 0, counter.guiScore.text);
	}

	[Fact]
	public void CampaignEndShowsTheOverlayOncePastMaxPoints()
	{
		var end = new GameObject("End");
		var anim = end.AddComponent<Animation>();
		var score = end.AddComponent<EndGameScore>();
		score.pauseGUI = end.AddComponent<GUITexture>();
		score.MaxPoints = 1;
		end.SendMessage("Start");
		Assert.False(score.pauseGUI.enabled);
		// The point's collider object is removed from the scene; the wall's stays.
		Assert.DoesNotContain(Enter(end, "point"), GameObject.scene);
		Assert.Contains(Enter(end, "wall"), GameObject.scene);
		end.SendMessage("Update");
		Assert.Equal((1, false), (score.TotalScore, score.pauseGUI.enabled));
		Enter(end, "point");
		end.SendMessage("Update");
		// The second point shows the overlay and plays the ending while TotalScore stays at 1.
		Assert.Equal((1, true, "Avslutninganimasjon"), (score.TotalScore, score.pauseGUI.enabled, anim.played));
		// Clearing played and updating again checks that the ending plays only once.
		anim.played = null;
		end.SendMessage("Update");
		Assert.Null(anim.played);
	}

	[Fact]
	public void CampaignLoadsTheCreditsPastMaxPoints()
	{
		var goal = new GameObject("Goal");
		var trigger = goal.AddComponent<ScoreCreditsTrigger>();
		trigger.MaxPoints = 1;
		Assert.DoesNotContain(Enter(goal, "point"), GameObject.scene);
		goal.SendMessage("Update");
		Assert.Null(Application.loadedLevelName);
		Enter(goal, "point");
		goal.SendMessage("Update");
		Assert.Equal((0, "Credits"), (trigger.PlayerScore, Application.loadedLevelName));
	}

	[Fact]
	public void PointAnimationPlaysOnAnyCollider()
	{
		var point = new GameObject("Point");
		var anim = point.AddComponent<Animation>();
		point.AddComponent<PointAnimation>();
		Enter(point, "wall");
		Assert.Equal("Poenganimasjon", anim.played);
	}

	[Fact]
	public void DustIsDestroyedByACollision()
	{
		var dust = new GameObject("Dust");
		dust.AddComponent<Støvscript>();
		dust.SendMessage("OnCollisionEnter", new Collision());
		Assert.DoesNotContain(dust, GameObject.scene);
	}

	[Theory]
	[InlineData(typeof(Campaign), "OnMouseDown", "Robot Vacuum Simulator 2013")]
	[InlineData(typeof(DuelModeButton), "OnMouseDown", "Duel mode")]
	[InlineData(typeof(Credits), "OnMouseDown", "Credits")]
	[InlineData(typeof(QuitButton), "OnMouseDown", null)]
	[InlineData(typeof(Startskjermscript), "OnTriggerEnter", "Hovedmeny RVS2013")]
	[InlineData(typeof(MainMenuLoader), "OnTriggerEnter", "Hovedmeny RVS2013")]
	public void MenuButtonsAndGatesLoadTheirSceneOrQuit(Type script, string message, string level)
	{
		var button = new GameObject("Button");
		button.AddComponent(script);
		// Sent without a value, so OnTriggerEnter gets a null collider.
		button.SendMessage(message);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(level == null, Application.quitCalled);
	}

	[Fact]
	public void PauseMenuDrawsCentredAndActsOnItsButtons()
	{
		Screen.width = 800;
		Screen.height = 600;
		var menu = new GameObject("Menu");
		menu.AddComponent<Pausemenu>().firstLevel = "Credits";
		menu.SendMessage("OnGUI");
		// Centred 200 by 200 area: (800 - 200) / 2 = 300 and (600 - 200) / 2 = 200.
		Assert.Equal(new Rect(300, 200, 200, 200), GUILayout.area);
		Assert.Equal(["space 25", "texture", "space 25", "button Start Game", "space 25", "button Quit"], GUILayout.drawn);
		Assert.Equal((null, false), (Application.loadedLevelName, Application.quitCalled));
		GUILayout.pressed = "Start Game";
		menu.SendMessage("OnGUI");
		Assert.Equal("Credits", Application.loadedLevelName);
		GUILayout.pressed = "Quit";
		menu.SendMessage("OnGUI");
		Assert.True(Application.quitCalled);
	}
}
