/// <summary>
/// An enum with three phone states; normal is 0, the default.
/// </summary>
public enum phoneColors { normal, blocked, lyoko }
