/// <summary>
/// Slows every animation on the object named "raptor" to 0.4 speed and records the animation names
/// in Start, and counts a mouse release on this object as a find when treas is 1 and target 17 is
/// wanted.
/// </summary>
[System.Serializable]
public class Raptor : UnityEngine.MonoBehaviour
{
    private UnityScript.Lang.Array animNames;
    private int idx;
    private UnityEngine.GameObject TheDwarf;

    public virtual void Start()
    {
        animNames = new UnityScript.Lang.Array();
        TheDwarf = UnityEngine.GameObject.Find("raptor");

        UnityEngine.AnimationState a;
        System.Collections.IEnumerator e = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(TheDwarf.animation);
        while (e.MoveNext()) {
            // Each item from the enumerator is coerced to AnimationState when it isn't one
            // already, so the cast below cannot fail on type.
            object t = e.Current; if (!(t is UnityEngine.AnimationState)) t = Boo.Lang.Runtime.RuntimeServices.Coerce(t, typeof(UnityEngine.AnimationState));
            a = ((UnityEngine.AnimationState)(t));
            a.speed = 0.4f;
            UnityScript.Lang.UnityRuntimeServices.Update(e, a);
            animNames.Push(a.name);
            UnityScript.Lang.UnityRuntimeServices.Update(e, a);
        }
    }

    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1) {
            if (PauseMenuScript.treasnum == 17) {
                // Integer Random.Range excludes its upper bound, so the new target is 0 to 18 and
                // can be 17 again.
                PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
                checked{Score.score += 1000;}
            }
        }
    }
}
