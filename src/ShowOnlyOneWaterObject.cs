/// <summary>
/// Keeps exactly one of two water renderers on: the near one while something is inside this trigger
/// and the far one otherwise, set at Awake and on every enter and exit.
/// </summary>
[System.Serializable]
public class ShowOnlyOneWaterObject : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject nearWaterObject;
    public UnityEngine.GameObject farWaterObject;
    public bool near;
    
    public virtual void Awake()
    {
        UpdateVisibility();
    }

    public virtual void OnTriggerEnter()
    {
        near = true;
        UpdateVisibility();
    }

    public virtual void OnTriggerExit()
    {
        near = false;
        UpdateVisibility();
    }

    public virtual void UpdateVisibility()
    {
        nearWaterObject.renderer.enabled = near;
        farWaterObject.renderer.enabled = !near;
    }
}
