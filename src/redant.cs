/// <summary>
/// A click while treas is 1 and target 1 is wanted adds 1000 points and draws a new target, 0 to
/// 18.
/// </summary>
[System.Serializable]
public class Redant : UnityEngine.MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1) {
            if (PauseMenuScript.treasnum == 1) {
                PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
                checked{Score.score += 1000;}
            }
        }
    }
}
