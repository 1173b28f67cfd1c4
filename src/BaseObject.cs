/*
 * Forwards Unity's Awake, Start, Update, LateUpdate and FixedUpdate messages to protected virtual
 * Custom hooks, so subclasses override those hooks instead of the private messages. Awake caches
 * the transform and game object and records the starting position and rotation before CustomAwake
 * runs, so subclasses can use these fields from their first hook. It also offers setters for one
 * axis of position or rotation and a smoothed turn toward a heading.
 */
using UnityEngine;

public class BaseObject : MonoBehaviour
{
    public bool debugMode;  // DrawDebug

    //References
    protected Transform _transform;
    protected GameObject _gameObject;
    protected Vector3 _initialPosition;
    protected Quaternion _initialRotation;

    private void Awake()
    {
        _transform = transform;
        _gameObject = gameObject;
        _initialPosition = _transform.position;
        _initialRotation = _transform.rotation;

        CustomAwake();
    }

    private void Start()
    {
        CustomStart();
    }

    private void Update()
    {
        CustomUpdate();

        //Debug
        if (debugMode)
        {
            // DrawDebug runs after CustomUpdate each frame, only while debugMode is set.
            DrawDebug();
        }
    }

    private void LateUpdate()
    {
        CustomLateUpdate();
    }

    private void FixedUpdate()
    {
        CustomFixedUpdate();
    }

    // -------- Virtual ---------

    protected virtual void CustomAwake()
    {
    }

    protected virtual void CustomStart()
    {
    }

    protected virtual void CustomUpdate()
    {
    }

    protected virtual void CustomFixedUpdate()
    {
    }

    protected virtual void CustomLateUpdate()
    { 
        
    }

    protected virtual void DrawDebug()
    {
    }

    // -------- Method ---------

    public void SetPositionX(float newValue)
    {
        // Vector3 is a struct, so the axis is changed on a local copy and written back; every
        // other setter here does the same.
        Vector3 pos = _transform.position;
        pos.x = newValue;
        _transform.position = pos;
    }

    public void SetPositionY(float newValue)
    {
        Vector3 pos = _transform.position;
        pos.y = newValue;
        _transform.position = pos;
    }

    public void SetPositionZ(float newValue)
    {
        Vector3 pos = _transform.position;
        pos.z = newValue;
        _transform.position = pos;
    }

    public void SetRotationX(float newValue)
    {
        // Rotation axes are set as Euler angles in degrees.
        Vector3 angles = _transform.eulerAngles;
        angles.x = newValue;
        _transform.eulerAngles = angles;
    }

    public void SetRotationY(float newValue)
    {
        Vector3 angles = _transform.eulerAngles;
        angles.y = newValue;
        _transform.eulerAngles = angles;
    }

    public void SetRotationZ(float newValue)
    {
        Vector3 angles = _transform.eulerAngles;
        angles.z = newValue;
        _transform.eulerAngles = angles;
    }

    public void SmartRotateTowardsHeading(Vector3 targetHeading, float strength, Vector3 up)
    {
        Quaternion dstRot = Quaternion.LookRotation(targetHeading, up);
        // Fraction of the remaining turn taken this frame, capped at 1: strength 5 at 0.02 seconds
        // gives 0.1, a tenth of the way; strength 100 reaches the target at once.
        float str = Mathf.Min(strength * Time.deltaTime, 1);
        _transform.rotation = Quaternion.Lerp(_transform.rotation, dstRot, str);
    }
}
