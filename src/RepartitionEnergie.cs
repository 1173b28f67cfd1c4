/// <summary>
/// Energy distribution class whose two methods have empty bodies, so calls do nothing.
/// </summary>
public class RepartitionEnergie
{
    public void Start()
    {
    }

    public void VERIFRepartitionEnergie()
    {
    }
}
