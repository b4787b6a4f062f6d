using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>Plays the game as the example does: a new start of the scene, then typed commands.</summary>
static class Play
{
    // The scripts' static fields as a new process has them, read before any game runs.
    static readonly (FieldInfo field, object value)[] firstValues = typeof(Car).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly && !f.DeclaringType.ContainsGenericParameters)
        .Select(f => (f, f.GetValue(null))).ToArray();

    /// <summary>A new start, as a new process: the scripts' static fields back to their first values.</summary>
    public static string Start(int seed = 1, bool keepPrefs = false)
    {
        foreach (var (field, value) in firstValues) field.SetValue(null, value);
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "game-tests-prefs.txt");
        if (!keepPrefs) File.Delete(PlayerPrefs.path);
        UnityEngine.Random.seed = seed;
        Game.Start();
        var screen = Game.Screen();
        Xunit.Assert.DoesNotContain("\nerror: ", screen);
        return screen;
    }

    /// <summary>Runs the commands and returns what the screen shows after the last; no script may fail on the way.</summary>
    public static string Run(params string[] commands)
    {
        var screens = commands.Select(Game.Run).ToList();
        Xunit.Assert.DoesNotContain(screens, s => s.Contains("\nerror: ") || s.StartsWith("no "));
        return screens.Last();
    }

    public static GameObject Obj(string name) => Game.named[name];
    public static T Get<T>(string name) where T : Component => Obj(name).GetComponent<T>();
}
