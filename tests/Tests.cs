using UnityEngine;
using Xunit;

// The engine's state is static, so every test of the scripts lives in this one class and starts afresh.
public class Tests
{
	public Tests()
	{
		GameObject.scene.Clear();
	}

	[Fact]
	public void DustIsDestroyedByACollision()
	{
		var dust = new GameObject("Dust");
		dust.AddComponent<Støvscript>();
		dust.SendMessage("OnCollisionEnter", new Collision());
		Assert.DoesNotContain(dust, GameObject.scene);
	}
}
