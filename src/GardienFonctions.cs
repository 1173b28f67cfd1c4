/// <summary>
/// Le gardien enferme le guerrier qu'il touche : celui-ci reste paralysé (et ne peut être
/// dévirtualisé) jusqu'à ce que le gardien disparaisse.
/// </summary>
public class GardienFonctions : CreatureUnique
{
	public LyokoGuerrier LGunderControl;
	public bool utilisePouvoir;

	public void setLGcontrol(LyokoGuide lg)
	{
		utilisePouvoir = true;
		LGunderControl = LyokoGuerrier.getByName(lg.nom);
		lg.paralyser(true);
	}

	public override void RAZ(bool gardeCreation = false)
	{
		if (LGunderControl != null && LGunderControl.isVirt()) LGunderControl.getGuide().paralyser(false);
		LGunderControl = null;
		utilisePouvoir = false;
		base.RAZ(gardeCreation);
	}
}
