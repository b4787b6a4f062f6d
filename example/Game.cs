// The host's part, as a scene file and the engine's window would do it: the scene as a table of
// objects and their scripts, references bound by name, and typed commands that drive the player
// loop of the engine stand-in (stubs/Loop.cs) and print what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Builds a Unity-like scene from lines of text and binds script fields the way a scene file would.
/// It turns typed commands into calls on the player loop and answers with a text picture of the
/// screen. Run looks objects up in named, which only Build fills.
/// </summary>
public static class Game
{
    /// <summary>
    /// One gear table is handed as a table value to both Car and JoeCar; Bind splits it at '|' into
    /// a float[] of six ratios.
    /// </summary>
    const string Gears = "GearRatio=4.31|2.71|1.88|1.41|1.13|0.93";

    // Vehicles: name, start point, the menu's camera for it, and its driving scripts.
    static readonly string[][] Vehicles =
    {
        new[] { "RedCar", "968.47,92,921.23", "camera1", "CarPhysicsController" },
        new[] { "BeachBug", "964,92.6,916.65", "camera2", "BeachChoose" },
        new[] { "Dodge_Charger", "1038.67,91.95,989.3", "camera3", "CarRespawner" },
        new[] { "Fcar", "968,92,928.26", "camera4", "CarStateController CrashSoundPlayer(CarMcLaren=Fcar)" },
        new[] { "Lambo", "975.23,92,928.95", "camera5", "CarRespawnZone" },
        new[] { "Monster", "960.31,92.12,1032.78", "camera6", "CarRespawnPoint" },
        new[] { "Pickup", "972,92,935", "camera7", "PickupChoose" },
        new[] { "Tractor", "980.38,92.3,935.14", "camera8", "TractorChoose" },
        new[] { "Swat", "883.8,132.36,1089.2", "camera9", "SwatChoose MoveSwat" },
        new[] { "Ambulance", "964,92,908", "camera10", "RaceStateCarController" },
        new[] { "Skateboard", "954.95,92.75,905.95", "camera11", "SkateboardController" },
    };

    // Everything else: "Name<Parent @x,y,z: Component Component(field=value,...)"; a leading '-'
    // adds the component disabled, and Trigger is a Collider that is a trigger.
    static readonly string[] Scene =
    {
        "RedCarBody<RedCar: Renderer Choose PauseMenuScript",
        "SteeringWheel<RedCar: stearingwheel_transform",
        "TachoNeedle<RedCar: tacho_transform",
        "WheelMesh<RedCar: WheelAlignment_Script(CorrespondingCollider=FrontLeftWheel)",
        "TractorWheel<Tractor: stearingwheel_tractor",
        "StealthCar @685.87,96.66,1034.33: Rigidbody Collider AudioSource SoundController JoeCarChoose JoeCar(" + Gears + ")",
        "camera13<StealthCar: Camera",
        "TachSound<StealthCar: AudioSource TachSound",
        "camera1: Camera SmoothFollow(target=RedCar)", "camera2: Camera SmoothFollow(target=BeachBug)",
        "camera3: Camera OrbitCam(target=Dodge_Charger)", "camera4: Camera SmoothFollow(target=Fcar)",
        "camera5: Camera SmoothFollow(target=Lambo)", "camera6: Camera SmoothFollow(target=Monster)",
        "camera7: Camera SmoothFollow(target=Pickup)", "camera8: Camera SmoothFollow(target=Tractor)",
        "camera9: Camera SmoothLookAt(target=Swat)", "camera10: Camera SmoothFollow(target=Ambulance)",
        "camera11: Camera SmoothFollow(target=Skateboard)", "camera12: Camera SmoothFollow(target=StealthCar)",
        "view2: Camera", "view3: Camera", "view4: Camera",
        // Screen texts and pictures.
        "License: GUIText license", "Score: GUIText Score", "Escape: GUIText Escape HideCursorScript",
        "Display: GUIText Display", "Timer: GUIText Timer", "Tach: GUIText Tach", "FindinMaze: GUIText FindinMaze",
        "splash1: GUITexture Splash1", "splash2: GUITexture Splash2", "splash3: GUITexture Splash3",
        "splash4: GUITexture Splash4", "soundEmitter: AudioSource",
        // Times tables on the pool table.
        "Tables: GUIText Tables", "Cueball @883.16,133.96,1093.2: Collider Cueball",
        "Sphere1: TextMesh Spheretrig1", "Sphere2: TextMesh Spheretrig2", "Sphere3: TextMesh Spheretrig3",
        "Sphere4: TextMesh Spheretrig4", "Sphere5: TextMesh Spheretrig5", "Sphere6: TextMesh Spheretrig6",
        "Pocket1: Trigger Trig1script", "Pocket2: Trigger Trig2script", "Pocket3: Trigger Trig3script",
        "Pocket4: Trigger Trig4script", "Pocket5: Trigger Trig5script", "Pocket6: Trigger ar",
        "Wallbuilder: Renderer Makewall(sphere=Wall)", "WarningPicture: Renderer WarningChoose",
        "Cheer: AudioSource eastern(amb=Cheer)",
        // Ramp words, scramble and dictionary.
        "Rampwords: GUIText Rampwords Dictionary", "WordPicture: Renderer Words",
        "Leavetrig1: Trigger Leavetrig1", "Leavetrig2: Trigger Leavetrig2", "Ahh: AudioSource ahh(mab=Ahh)",
        "Ramp1: Trigger TextMesh Ramptrig(slot=1)", "Ramp2: Trigger TextMesh Ramptrig(slot=2)",
        "Ramp3: Trigger TextMesh Ramptrig(slot=3)", "Ramp4: Trigger TextMesh Ramptrig(slot=4)",
        // Text Driver.
        "Entrancemess: GUIText Entrancemess", "Inputtext: GUIText Inputtext",
        "WordFlashDisplay: GUIText WordFlashDisplay", "HarSound: AudioSource har(mab=HarSound)",
        // Seek Driver's targets, and the animals.
        "Treasure: GUIText Treasure", "ninjabrown: Animation Collider brownninja", "redant: Collider Redant",
        "redspider: Collider Redspider", "orangedog: Collider Orangedog", "largecat: Collider Largecat",
        "smallcat: Collider Smallcat", "cow: Collider TreasureCow", "darkdog: Collider Darkdog",
        "dragon: Collider Ldragon", "pigy: Animation Collider pigy", "eagle: Collider Eagle",
        "locust: Collider Locust", "ostrich: Collider Lostrich", "turtle: Animation Collider Turtle turtlefind",
        "surf: Collider surf", "head: Collider Head", "penguin: Collider Penguin", "raptor: Animation Collider Raptor", "owl: Collider Owl",
        "ant: Animation ant", "beast1: Animation beast", "pigr: Animation pigr", "turtle1: Animation Turtle1",
        "turtle3: Animation Turtle3", "bill: Animation AudioSource bill(mag=bill)", "billhit: Trigger billhit",
        "dwarf: Animation dwarf", "dwarfhit: Trigger dwarfhit",
        // Maze Rover: the target, the ninjas that hide, the gates and the see-through fence.
        "spider @997,91.85,1197: Animation Collider spider Hidespider Movespider",
        "ninja1: Renderer Collider TriggerHider", "ninjablue: Renderer Collider Hideblue",
        "ninjagreen: Renderer Collider Hidegreen", "ninjawhite: Renderer Collider Hidewhite",
        "ninjared: Renderer Collider Hidered2", "microninja: Animation Hidered",
        "Entrancetrig: Trigger Entrancetrig", "Entrancetrig1: Trigger Entrancetrig1",
        "Exittrig: Trigger Exittrig", "Exit: Collider Exit", "TrigBox: Trigger Trigboxcollider",
        "Fence: Renderer Collider Fence Openclose",
        // Scenery: siren, water, sound zones.
        "Siren: AudioSource siren(amb=Siren)", "Waterramp: AudioSource", "WaterSplash: Trigger Splashcollide",
        "nearWaterObject: Renderer", "farWaterObject: Renderer", "WaterZone: Trigger ShowOnlyOneWaterObject",
        "SoundZone: Trigger SoundToggler", "Waypoints: DrawWaypointGizmos_Script",
    };

    /// <summary>Objects by name, prefabs included; the last one of a name wins.</summary>
    public static Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

    // A vehicle's wheels and tachometer needle, which its driving script finds by name.
    static IEnumerable<string> Parts(string vehicle) =>
        new[] { "FrontLeftWheel", "FrontRightWheel", "BackLeftWheel", "BackRightWheel" }
            .Select(wheel => wheel + "<" + vehicle + ": WheelCollider").Append("Tacho_meter<" + vehicle + ": Collider");

    /// <summary>
    /// Each vehicle yields its root line first and then its four wheels and Tacho_meter, because a
    /// child line names its parent and Build looks that parent up in named. StealthCar's parts come
    /// last, after Scene has made StealthCar. For Dodge_Charger the root line ends in
    /// "Car(camera1=camera3,camera2=view2,camera3=view3,camera4=view4,GearRatio=4.31|...)".
    /// </summary>
    static IEnumerable<string> Table() =>
        Vehicles.SelectMany(v => Parts(v[0]).Prepend(v[0] + " @" + v[1] + ": Rigidbody Collider AudioSource SoundController CrashController " + v[3] +
                " Car(camera1=" + v[2] + ",camera2=view2,camera3=view3,camera4=view4," + Gears + ")"))
            .Concat(Scene).Concat(Parts("StealthCar"));

    /// <summary>Builds the scene; the player loop calls this again when level 0 is loaded.</summary>
    public static void Build()
    {
        // A fresh dictionary, so a rebuild does not resolve names to objects of an earlier build.
        named = new Dictionary<string, GameObject>();
        // Fields are bound only once every line is built, since a field can name an object further
        // down the table; a vehicle's camera1 names a camera line in Scene.
        var bindings = new List<(MonoBehaviour, Dictionary<string, string>)>();
        // The Wall prefab is made before the table, and its Makewall is queued with sphere=Wall,
        // as on the Wallbuilder line.
        var wall = Loop.Prefab("Wall");
        wall.AddComponent<Renderer>();
        bindings.Add((wall.AddComponent<Makewall>(), new Dictionary<string, string> { ["sphere"] = "Wall" }));
        named["Wall"] = wall;
        foreach (var line in Table())
        {
            // The text before the first ':' holds the name, and splitting it at '@' separates an
            // optional position: "StealthCar @685.87,96.66,1034.33" gives "StealthCar " and three
            // coordinates.
            var head = line.Substring(0, line.IndexOf(':')).Split('@');
            var names = head[0].Trim().Split('<');
            var o = new GameObject(names[0]);
            // A '<' names the parent, which must already be in named, or the lookup throws
            // KeyNotFoundException.
            if (names.Length > 1) o.transform.parent = named[names[1]].transform;
            if (head.Length > 1)
            {
                // The invariant culture makes '.' the decimal point on any machine; only the first
                // three numbers are used.
                var p = head[1].Split(',').Select(f => float.Parse(f, CultureInfo.InvariantCulture)).ToArray();
                o.transform.position = new Vector3(p[0], p[1], p[2]);
            }
            named[names[0]] = o;
            // Components are separated by spaces, so a component's arguments cannot contain one.
            foreach (var token in line.Substring(line.IndexOf(':') + 1).Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                // For "-Foo(a=1,b=x)", the leading '-' and the final ')' are trimmed and the rest
                // is split at '(' into "Foo" and "a=1,b=x"; a token without arguments gives one
                // part.
                var parts = token.TrimStart('-').TrimEnd(')').Split('(');
                string type = parts[0] == "Trigger" ? "Collider" : parts[0];
                // A name is looked up first among the game's scripts and then as a UnityEngine
                // type, so a script named like an engine class would win.
                var c = o.AddComponent(Type.GetType(type + ", Assembly-CSharp") ?? Type.GetType("UnityEngine." + type + ", UnityEngine"));
                if (c is Behaviour b) b.enabled = !token.StartsWith("-");
                // Every collider gets isTrigger set, so a plain Collider is solid and only a
                // Trigger token makes it a trigger.
                if (c is Collider collider) collider.isTrigger = parts[0] == "Trigger";
                // Each script is queued with its arguments as a name-to-value map.
                // "camera1=camera3,camera2=view2" maps camera1 to camera3, and a value keeps its
                // '|' separators for Bind to split.
                if (c is MonoBehaviour s)
                    bindings.Add((s, parts.Length < 2 ? new Dictionary<string, string>()
                        : parts[1].Split(',').Select(a => a.Split('=')).ToDictionary(a => a[0], a => a[1])));
            }
        }
        foreach (var (script, values) in bindings) Bind(script, values);
    }

    // Public fields are bound as a scene file binds them: to the object of the field's name (first
    // in the script's own vehicle, then anywhere), or to the name given in the table; pictures,
    // sounds and skins get blank placeholders named after their fields.
    static void Bind(MonoBehaviour script, Dictionary<string, string> values)
    {
        // Public instance fields include those inherited from a base class, so a script deriving
        // from Car gets the wheel and camera fields bound too.
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // v stays null when the table gave no value, and the array and primitive branches
            // below need it, so numeric fields keep their declared defaults unless the table sets
            // them.
            string value = values.TryGetValue(field.Name, out var v) ? v : field.Name;
            var type = field.FieldType;
            // Searching the script's own root hierarchy first is what lets each vehicle bind
            // FrontLeftWheel to its own wheel; only when that fails does named supply the last
            // object of that name. WheelMesh's CorrespondingCollider=FrontLeftWheel therefore
            // resolves to RedCar's wheel.
            var target = script.transform.root.gameObject.GetComponentsInChildren(typeof(Transform))
                .Select(t => t.gameObject).FirstOrDefault(g => g.name == value) ?? named.GetValueOrDefault(value);
            // The test is the engine's object truth test. A GameObject or component field with no
            // matching object falls through every branch and is left unset.
            if (type == typeof(GameObject) && target) field.SetValue(script, target);
            else if (typeof(Component).IsAssignableFrom(type) && target) field.SetValue(script, target.GetComponent(type));
            else if (type == typeof(Texture) || type == typeof(AudioClip) || type == typeof(GUISkin))
            {
                // Asset fields get a new empty asset named after the field or the table value, so
                // reports such as a one-shot sound show which clip was meant.
                var placeholder = (UnityEngine.Object)Activator.CreateInstance(type);
                placeholder.name = value;
                field.SetValue(script, placeholder);
            }
            else if (type == typeof(float[]) && v != null)
                field.SetValue(script, v.Split('|').Select(f => float.Parse(f, CultureInfo.InvariantCulture)).ToArray());
            else if (type.IsPrimitive && v != null) field.SetValue(script, Convert.ChangeType(v, type, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>A new start: the scene built and loaded, and its first frame run.</summary>
    public static void Start()
    {
        // The build callback is registered before the first build, load and frame, so a level-0
        // load asked for in any frame can rebuild through Build.
        Loop.Reset();
        Loop.buildScene = Build;
        Build();
        Loop.Load();
        Loop.Frame();
    }

    /// <summary>Runs one typed command and returns what the screen then shows.</summary>
    public static string Run(string command)
    {
        // Only the first space splits, so "type hello world" types "hello world" as one text.
        var words = command.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        // The arguments are split again at single spaces; too few words make the index throw.
        string arg(int i) => rest.Split(' ')[i];
        // named is tried first, but only while its object still passes the engine's truth test;
        // otherwise GameObject.Find searches by name.
        GameObject obj(string name) => named.GetValueOrDefault(name) is GameObject o && o ? o : GameObject.Find(name);
        float number(int i) => float.Parse(arg(i), CultureInfo.InvariantCulture);
        // For the object commands, every word that is not a number must name an object. The first
        // word that does not is reported and nothing runs, so "hit RedCar Nope" gives "no object:
        // Nope".
        if (new[] { "enter", "exit", "hit", "mouseup", "inspect", "move", "spin" }.Contains(words[0])
            && rest.Split(' ').FirstOrDefault(n => !float.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out _) && !obj(n)) is string missing)
            return "no object: " + missing + "\n";
        switch (words[0])
        {
            case "frames": Frames(int.Parse(rest)); break;
            // Seconds become the nearest whole number of Loop.step frames; a wait of 2.5 steps
            // gives 2 frames, because Math.Round rounds halves to even.
            case "wait": Frames((int)Math.Round(float.Parse(rest, CultureInfo.InvariantCulture) / Loop.step)); break;
            // Input set by the host lasts one frame, so exactly one frame runs for the scripts to
            // see it.
            case "key": Loop.PressKey(rest); Loop.Frame(); break;
            case "type": Loop.Type(rest); Loop.Frame(); break;
            case "axis": Loop.SetAxis(arg(0), number(1)); Loop.Frame(); break;
            // The label must match a button of the last GUI pass; on a match two frames run.
            case "click":
                if (!Loop.Click(rest)) return "no button: " + rest + "\n";
                Frames(2);
                break;
            // The first argument is the trigger and the second is the object that enters or leaves
            // it.
            case "enter": case "exit": Loop.Trigger(obj(arg(0)), obj(arg(1)), words[0] == "enter"); Loop.Frame(); break;
            case "hit": Loop.Collide(obj(arg(0)), obj(arg(1))); Loop.Frame(); break;
            case "mouseup": Loop.MouseUp(obj(rest)); Loop.Frame(); break;
            // Where physics leaves a body, and how fast the wheel physics turns its wheels.
            case "move":
                // Position is set directly, not by physics; a rotation, in Euler degrees, is
                // applied only when more than four words are given, and then all three angles are
                // needed.
                obj(arg(0)).transform.position = new Vector3(number(1), number(2), number(3));
                if (rest.Split(' ').Length > 4) obj(arg(0)).transform.rotation = Quaternion.Euler(number(4), number(5), number(6));
                Loop.Frame();
                break;
            case "spin":
                // Every WheelCollider under the object gets this rpm. Car reads its back wheels
                // for EngineRPM, so "spin RedCar 500" shows its gear and tachometer code 500 wheel
                // rpm.
                foreach (WheelCollider wheel in obj(arg(0)).GetComponentsInChildren(typeof(WheelCollider))) wheel.rpm = number(1);
                Loop.Frame();
                break;
            // Inspect answers with its own report and runs no frame, leaving pending events for
            // the next screen.
            case "inspect": return Inspect(obj(rest));
            // An unknown or empty command gets this help text without running a frame; quit is
            // handled by the console loop.
            default: return "commands: frames N, wait SECONDS, key NAME, type TEXT, axis NAME VALUE, click LABEL, " +
                "enter TRIGGER OBJECT, exit TRIGGER OBJECT, hit OBJECT OTHER, mouseup OBJECT, move OBJECT X Y Z [RX RY RZ], spin OBJECT RPM, " +
                "inspect OBJECT, quit\n";
        }
        return Screen();
    }

    /// <summary>
    /// Stops early once quit is set, so no frames run after Application.Quit.
    /// </summary>
    static void Frames(int count)
    {
        for (int i = 0; i < count && !Loop.quit; i++) Loop.Frame();
    }

    /// <summary>The last GUI pass's buttons, the texts, pictures and cameras shown, the score, and what was heard or opened since the last command.</summary>
    public static string Screen()
    {
        var shown = new StringBuilder();
        // Components are gathered from root objects down through their children, so each one
        // appears once even when it is nested.
        var components = Loop.Objects.Where(o => !o.transform.parent).SelectMany(o => o.GetComponentsInChildren(typeof(Component))).ToList();
        shown.AppendLine("buttons: " + string.Join(" | ", Loop.buttons.Select(b => b.label)));
        foreach (var box in Loop.boxes) shown.AppendLine("box: " + box);
        foreach (var text in components.OfType<GUIText>().Where(t => t.text != "")) shown.AppendLine("text " + text.name + ": " + text.text);
        foreach (var mesh in components.OfType<TextMesh>().Where(t => t.text != "")) shown.AppendLine("mesh " + mesh.name + ": " + mesh.text);
        shown.AppendLine("pictures: " + string.Join(" ", components.OfType<GUITexture>().Where(t => t.enabled).Select(t => t.name)));
        shown.AppendLine("cameras: " + string.Join(" ", components.OfType<Camera>().Where(c => c.enabled).Select(c => c.name)));
        shown.AppendLine("score: " + Score.score + "   time: " + Time.time.ToString("0.00", CultureInfo.InvariantCulture));
        foreach (var e in Loop.events) shown.AppendLine(e);
        // Events are cleared here, so each screen lists only what happened since the previous one.
        Loop.events.Clear();
        return shown.ToString();
    }

    static string Inspect(GameObject o)
    {
        var s = new StringBuilder();
        s.AppendLine(o.name + " at " + o.transform.position + " rotation " + o.transform.eulerAngles);
        // Only enabled scripts on this object itself are listed; those on children are filtered
        // out.
        s.AppendLine("scripts: " + string.Join(" ", o.GetComponentsInChildren(typeof(MonoBehaviour)).Where(c => c.gameObject == o && ((Behaviour)c).enabled).Select(c => c.GetType().Name)));
        // Each section is printed only when the object has that component.
        if (o.renderer) s.AppendLine("renderer: " + (o.renderer.enabled ? "shown" : "hidden") + " texture " + o.renderer.material.mainTexture + " colour " + o.renderer.material.color);
        if (o.collider) s.AppendLine("collider: " + (o.collider.isTrigger ? "trigger" : "solid"));
        if (o.rigidbody) s.AppendLine("drag: " + o.rigidbody.drag);
        // Wheels on child objects are included, so inspecting a vehicle lists all four.
        foreach (WheelCollider w in o.GetComponentsInChildren(typeof(WheelCollider)))
            s.AppendLine("wheel " + w.name + ": torque " + w.motorTorque.ToString("0.##") + " steer " + w.steerAngle.ToString("0.##") + " rpm " + w.rpm);
        if (o.audio) s.AppendLine("audio: " + (o.audio.isPlaying ? "playing" : "silent") + " volume " + o.audio.volume.ToString("0.##") + " pitch " + o.audio.pitch.ToString("0.##"));
        if (o.animation) s.AppendLine("animation: " + string.Join(", ", o.animation.queue));
        return s.ToString();
    }
}
