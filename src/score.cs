/// <summary>
/// Holds the shared static score, seeded from the saved HiScore preference at start, and shows it
/// in a magenta 30-point label each GUI pass while joe is 0.
/// </summary>
[System.Serializable]
public class Score : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUISkin newSkin;
    public UnityEngine.Vector2 pixelOffset;
    public static int score;
    public static int scorevar;

    public virtual void Start()
    {
        // GetInt returns 0 when no HiScore key has been saved.
        score = UnityEngine.PlayerPrefs.GetInt("HiScore");
    }
    
    public virtual void OnGUI()
    {
        if (PauseMenuScript.joe == 0) {
            UnityEngine.GUI.skin = newSkin;
            this.guiText.fontSize = 30;
            this.guiText.material.color = UnityEngine.Color.magenta;
            this.guiText.pixelOffset = new UnityEngine.Vector2(-330, -130);
            this.guiText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Score = ", score);
        }
        else {
            // Any nonzero joe blanks the label.
            this.guiText.text = string.Empty;
        }
    }
}
