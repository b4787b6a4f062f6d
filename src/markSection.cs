/// <summary>
/// A plain serializable record of one section's position, normal, tangent and left and right
/// positions; the constructor zeroes the vectors, and intensity and lastIndex start at 0.
/// </summary>
[System.Serializable]
public class markSection
{
    public UnityEngine.Vector3 pos;
    public UnityEngine.Vector3 normal;
    public UnityEngine.Vector4 tangent;
    public UnityEngine.Vector3 posl;
    public UnityEngine.Vector3 posr;
    public float intensity;
    public int lastIndex;

    public markSection()
    {
        pos = UnityEngine.Vector3.zero;
        normal = UnityEngine.Vector3.zero;
        tangent = UnityEngine.Vector4.zero;
        posl = UnityEngine.Vector3.zero;
        posr = UnityEngine.Vector3.zero;
    }
}
