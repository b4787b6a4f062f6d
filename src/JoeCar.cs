/*
 * Drives a four-wheel car from the Vertical and Horizontal input axes through WheelColliders. It
 * adds automatic gear changes, engine sound pitch and a tachometer needle, and it recovers the car
 * when it leaves a height band or lies on its side. Each Update derives EngineRPM from the rear
 * wheels and the current gear, lets ShiftGears pick a gear, then applies torque and steering with
 * the chosen gear. PauseMenuScript.movevehicle is raised here when the height leaves its band and
 * is consumed on the next frame with a move and a 1000-point penalty.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class JoeCar : MonoBehaviour {
    public Camera camera1;
    public Camera camera2;
    public Camera camera3;
    public Camera camera4;
    public Camera camera5;
    public Camera camera6;
    public Camera camera7;
    public Camera camera8;
    public Camera camera9;
    public Camera camera10;
    public Camera camera11;
    public Camera camera12;
    public Camera camera13;
    public WheelCollider FrontLeftWheel;
    public WheelCollider FrontRightWheel;
    public WheelCollider BackLeftWheel;
    public WheelCollider BackRightWheel;
    public Collider Tacho_meter;
    /// <summary>
    /// At least one entry is needed, CurrentGear must index it, and every ratio must be non-zero
    /// because motor torque is divided by it.
    /// </summary>
    public float[] GearRatio;
    public int CurrentGear;
    public float EngineTorque;
    public float MaxEngineRPM;
    public float MinEngineRPM;
    /// <summary>
    /// These are only defaults, and values set in the inspector replace them once the object is
    /// deserialized.
    /// </summary>
    public JoeCar() {
        EngineTorque = 250f;
        MaxEngineRPM = 3000;
        MinEngineRPM = 1000;
        resetTime = 4;
        mass_center = 0.025f;
    }
    float EngineRPM;
    public float resetTime;
    float resetTimer;
    public float mass_center;
    public float slip1;
    public float slip2;
    SoundController sound;
    public virtual void Start() {
        // Start lowers the center of mass to -1, and Update overwrites this every frame with a
        // speed-based value.
        Vector3 centerOfMass = rigidbody.centerOfMass;
        centerOfMass.y = -1;
        rigidbody.centerOfMass = centerOfMass;
    }
    /// <summary>
    /// The needle is reset to identity, turned to a fixed base pose, then swung back by
    /// EngineRPM/10 clamped to 0..220 degrees. For example, 1500 RPM swings it 150 degrees, and a
    /// negative RPM clamps to 0.
    /// </summary>
    public virtual void Update() {
        Tacho_meter.transform.localRotation = Quaternion.identity;
        Tacho_meter.transform.Rotate(320, 245, 0);
        Tacho_meter.transform.Rotate(-Mathf.Clamp(EngineRPM / 10, 0, 220), 0, 0);
        // The center of mass drops as speed rises, using 0.3 + speed/35 clamped to 0.02..1.2. At
        // 14 units/s the y offset is -0.7, and from 31.5 units/s up it stays at -1.2. Drag
        // likewise grows as speed/125.
        mass_center = Mathf.Clamp(0.3f + rigidbody.velocity.magnitude / 35, 0.02f, 1.2f);
        Vector3 centerOfMass = rigidbody.centerOfMass;
        centerOfMass.y = -mass_center;
        rigidbody.centerOfMass = centerOfMass;
        rigidbody.drag = rigidbody.velocity.magnitude / 125;
        // This averages the rear wheel rpm and multiplies by the current gear ratio. For wheels at
        // 300 and 340 rpm in a gear of 4.3, that gives 320*4.3 = 1376; wheels spinning backward
        // give a negative value.
        EngineRPM = (BackLeftWheel.rpm + BackRightWheel.rpm) / 2 * GearRatio[CurrentGear];
        // Shifting happens before torque is applied, so this frame's torque already uses the new
        // gear.
        ShiftGears();
        audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) + 0.75f;
        // Pitch is |EngineRPM|/MaxEngineRPM + 0.75, for example 1500/3000 + 0.75 = 1.25. It is
        // capped here at 2, which the default settings reach from 3750 RPM.
        if (!(audio.pitch <= 2)) audio.pitch = 2;
        // Wheel torque is EngineTorque divided by the ratio and scaled by the axis. With 250 and a
        // ratio of 2.5, full throttle gives 100, and a negative axis drives backward.
        BackLeftWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * Input.GetAxis("Vertical");
        BackRightWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * Input.GetAxis("Vertical");
        // Steering shrinks with speed: 45 degrees times the axis, divided by speed/15 clamped to
        // 1..20. Full lock is 45 degrees up to 15 units/s and halves to 22.5 at 30 units/s.
        FrontLeftWheel.steerAngle = 45 * Input.GetAxis("Horizontal") / Mathf.Clamp(rigidbody.velocity.magnitude / 15, 1, 20);
        FrontRightWheel.steerAngle = 45 * Input.GetAxis("Horizontal") / Mathf.Clamp(rigidbody.velocity.magnitude / 15, 1, 20);
        // The flag is raised by the height check further down, so the move happens one frame after
        // the car leaves the band. Velocity is kept.
        if (PauseMenuScript.movevehicle == 1) {
            transform.position = new Vector3(994, 92.29f, 935);
            Score.score = Score.score - 1000;
            PauseMenuScript.movevehicle = 0;
        }
        // The allowed height is 85 to 140 inclusive, and leaving it on either side requests the
        // move.
        if (transform.position.y < 85 || !(transform.position.y <= 140)) PauseMenuScript.movevehicle = 1;
        Check_If_Car_Is_Flipped();
    }
    public virtual void ShiftGears() {
        int AppropriateGear;
        // The car upshifts once RPM reaches MaxEngineRPM, taking the lowest gear whose ratio keeps
        // the left rear wheel below the limit. If no gear qualifies, the current gear is kept.
        if (!(EngineRPM < MaxEngineRPM)) {
            AppropriateGear = CurrentGear;
            for (int gear = 0; gear < GearRatio.Length; gear++) {
                if (!(BackLeftWheel.rpm * GearRatio[gear] >= MaxEngineRPM)) {
                    AppropriateGear = gear;
                    break;
                }
            }
            CurrentGear = AppropriateGear;
        }
        // The car downshifts once RPM is at or below MinEngineRPM. It searches from the highest
        // gear down for the first that puts the right rear wheel above the minimum, and otherwise
        // keeps the current gear.
        if (!(EngineRPM > MinEngineRPM)) {
            AppropriateGear = CurrentGear;
            for (int gear = GearRatio.Length - 1; gear >= 0; gear--) {
                if (!(BackRightWheel.rpm * GearRatio[gear] <= MinEngineRPM)) {
                    AppropriateGear = gear;
                    break;
                }
            }
            CurrentGear = AppropriateGear;
        }
    }
    public virtual void Check_If_Car_Is_Flipped() {
        // A local z roll strictly between 80 and 280 degrees counts as flipped. It must last
        // longer than resetTime (4 s by default) without a break, because any frame outside that
        // range zeroes the timer.
        if (transform.localEulerAngles.z > 80 && transform.localEulerAngles.z < 280) {
            resetTimer += Time.deltaTime;
        } else {
            resetTimer = 0;
        }
        if (resetTimer > resetTime) FlipCar();
    }
    /// <summary>
    /// Righting keeps only the forward direction with world up, lifts the car 0.7 units, and zeroes
    /// linear and angular velocity before restarting the timer.
    /// </summary>
    public virtual void FlipCar() {
        transform.rotation = Quaternion.LookRotation(transform.forward);
        transform.position += Vector3.up * 0.7f;
        rigidbody.velocity = Vector3.zero;
        rigidbody.angularVelocity = Vector3.zero;
        resetTimer = 0;
    }
    public virtual void Main() {
        sound = (SoundController)transform.GetComponent(typeof(SoundController));
    }
}
