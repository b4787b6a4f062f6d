/*
 * The collision callback sets a flag, and the next Update plays CarMcLaren's audio and clears it.
 * Several hits before one Update give one sound.
 */
using UnityEngine;

[System.Serializable]
public class CrashSoundPlayer : MonoBehaviour
{
    public virtual void OnCollisionEnter(Collision collInfo)
    {
        if (enabled && collInfo.contacts.Length > 0) {
        	CollisionFlag = 1;
        }
    }
    public virtual void Update()
    {
        if (CollisionFlag == 1)
        {
            CarMcLaren.audio.Play();
            CollisionFlag = 0;
        }
    }
    public GameObject CarMcLaren;
    public AudioClip Car_crash1_smaller;
    public int CollisionFlag;
    
}
