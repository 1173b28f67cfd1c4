using UnityEngine;

/// <summary>
/// Advances only when incrementReach is polled, normally once per frame.
/// </summary>
public class MainTimer
{

    private bool Running;
    private bool Paused;
    private bool Stopped;
    public float count;
    private float speed;

    /// <summary>
    /// A speed of exactly 999, the default, disables ticking: incrementReach then always returns
    /// false.
    /// </summary>
    public MainTimer(float SPEED = 999)
    {
        speed = SPEED;
    }

	/// <summary>
	/// Start this timer.
	/// </summary>
	public void Start()
    {
        Running = true;
        Paused = false;
        Stopped = false;
    }

    public void setSpeed(float a) {
        speed = a;
    }

	/// <summary>
	/// Stop this timer.
	/// </summary>
	public void Stop()
    {
        Running = false;
        Paused = false;
        Stopped = true;
        count = 0;
    }

	/// <summary>
	/// Restart this timer.
	/// </summary>
	public void Reset()
    {
        Stop();
        Start();
    }

	/// <summary>
	/// Pause this timer.
	/// </summary>
	public void Pause()
    {
        // Ignored after Stop; only Start or Reset brings a stopped timer back.
        if (!Stopped)
        {
            Paused = true;
            Running = false;
        }
    }

	/// <summary>
	/// Unpause this timer.
	/// </summary>
	public void UnPause()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = true;
        }
    }

	/// <summary>
	/// Is this timer running?
	/// </summary>
	/// <returns>True if the timer is running False otherwise</returns>
	public bool IsRunning() { return Running; }

	/// <summary>
	/// Is this timer paused?
	/// </summary>
	/// <returns>True if the timer is paused False otherwise</returns>
	public bool IsPaused() { return Paused; }


    public bool incrementReach() {
        if (!Paused && !Stopped && Running && speed != 999) {
            count += Time.deltaTime;
            // Overshoot is dropped: speed 0.5 with 0.2 s frames reaches 0.6, returns true and
            // restarts at 0.
            if (count >= speed)
            {
                count = 0;
                return true;
            }
            else {
                return false;
            }
        }
        else {
            return false;
        }
    }

}
