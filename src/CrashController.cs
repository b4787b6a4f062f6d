/*
 * Plays a crash sound on each collision while enabled, louder for faster and more head-on impacts,
 * through the SoundController that Main finds on the root object.
 */
using UnityEngine;
[System.Serializable]
public class CrashController : MonoBehaviour {
	public SoundController sound;
	Car car;
	public virtual void OnCollisionEnter(Collision collInfo){
		if(this.enabled&&collInfo.contacts.Length>0){		
			var soundVolume = Mathf.Clamp01(collInfo.relativeVelocity.magnitude*0.08f);
			soundVolume*=Mathf.Clamp01(0.3f+Mathf.Abs(Vector3.Dot(collInfo.relativeVelocity.normalized, collInfo.contacts[0].normal)));
			// Maps volume into 0.5–1, so light taps still play at half volume; for example, 10 m/s
			// head-on gives 0.8, then 0.9.
			soundVolume = soundVolume * 0.5f + 0.5f;
			sound.StartCoroutine(sound.Crash(soundVolume));
		}
	}
	public virtual void Main(){
		sound = (SoundController)this.transform.root.GetComponent(typeof(SoundController));
		car = (Car)this.transform.GetComponent(typeof(Car));
	}
}
