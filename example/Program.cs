// Plays the engine's part for the scripts in src/: reads commands, one a line, sends the scripts
// the messages that Unity would, and prints the state.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Invariant culture makes "0.5" parse and decimals print with a dot on any locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
string line;
while ((line = Console.ReadLine()) != null) {
	var w = line.Split(' ');
	// Null when the second word is missing or names no object; commands using it then throw into
	// the catch.
	var obj = GameObject.scene.Find(o => w.Length > 1 && o.name == w[1]);
	// Snapshot for listing destroyed objects at the end.
	var before = GameObject.scene.ToList();
	GUILayout.drawn.Clear();
	try {
		switch (w[0]) {
		case "add":
			// An Animation is added first so scripts' animation property finds one.
			if (obj == null) (obj = new GameObject(w[1])).AddComponent<Animation>();
			var script = obj.AddComponent(typeof(PlayerController).Assembly.GetType(w[2], true));
			// Public Component-typed fields, such as a GUIText, get a new component on this object
			// before Start runs.
			foreach (var f in script.GetType().GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(Component))))
				f.SetValue(script, obj.AddComponent(f.FieldType));
			script.GetType().GetMethod("Start")?.Invoke(script, null);
			break;
		case "set":
			foreach (var c in obj.components.OfType<MonoBehaviour>())
				if (c.GetType().GetField(w[2]) is { } field) field.SetValue(c, Convert.ChangeType(string.Join(" ", w.Skip(3)), field.FieldType));
			break;
		case "axis": Input.axes[w[1]] = float.Parse(w[2]); break;
		case "frame":
			Time.deltaTime = float.Parse(w[1]);
			// ToList copies survive scripts destroying objects; all Updates run before any OnGUI.
			foreach (var o in GameObject.scene.ToList()) o.SendMessage("Update");
			foreach (var o in GameObject.scene.ToList()) o.SendMessage("OnGUI");
			break;
		case "trigger":
			var other = new GameObject(w[2]) { tag = w[2] };
			// Lets the temporary collider object be reported if the script destroys it.
			before.Add(other);
			obj.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
			break;
		case "collide": obj.SendMessage("OnCollisionEnter", new Collision()); break;
		case "click": obj.SendMessage("OnMouseDown"); break;
		case "press": GUILayout.pressed = line.Substring(6); break;
		case "screen": Screen.width = int.Parse(w[1]); Screen.height = int.Parse(w[2]); break;
		default: Console.WriteLine("unknown command: " + line); break;
		}
	} catch (Exception e) {
		// Reflection wraps script exceptions, so the inner message is printed.
		Console.WriteLine("error: " + (e.InnerException ?? e).Message);
	}
	Console.WriteLine($"level: {Application.loadedLevelName ?? "none"}, quit: {Application.quitCalled}");
	foreach (var o in GameObject.scene) {
		var t = o.transform;
		Console.Write($"  {o.name} at ({t.x:0.##}, {t.z:0.##}) heading {t.heading:0.##}");
		foreach (var c in o.components) {
			if (c is MonoBehaviour)
				foreach (var f in c.GetType().GetFields().Where(f => f.DeclaringType == c.GetType() && f.FieldType.Namespace == "System"))
					Console.Write($" {f.Name}={f.GetValue(c)}");
			if (c is GUIText g) Console.Write($" text \"{g.text}\"");
			if (c is GUITexture x) Console.Write(x.enabled ? " overlay shown" : " overlay hidden");
			if (c is Animation a && a.played != null) Console.Write(" played " + a.played);
		}
		Console.WriteLine();
	}
	foreach (var o in before.Except(GameObject.scene)) Console.WriteLine("  destroyed " + o.name);
	if (GUILayout.drawn.Count > 0) Console.WriteLine($"  GUI {GUILayout.area}: {string.Join(", ", GUILayout.drawn)}");
}
