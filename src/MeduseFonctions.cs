
/// <summary>
/// La méduse tient le guerrier qu'elle touche (paralysé, fenêtre mémoire ouverte) et, en dix pas de
/// T_utilisePouvoir, lui vole sa mémoire jusqu'à son code ADN (mode 0) ou le xanatifie (mode 1).
/// Un combat contre elle l'interrompt.
/// </summary>
public class MeduseFonctions : CreatureUnique
{
	public LyokoGuerrier LGunderControl;
	public int modePouvoir;
	public bool forceVolMemoireAdn;
	public bool forceXanatification;
	public MainTimer T_utilisePouvoir = new MainTimer(0.3f);
	int pas;

	public void setLGcontrol(LyokoGuide lg)
	{
		LGunderControl = LyokoGuerrier.getByName(lg.nom);
		lg.paralyser(true);
		pas = 0;
		ActionsF.memoireLG.setLG(LGunderControl);
		ActionsF.memoireLG.setModeM(modePouvoir);
		if (ActionsF.connexionLyoko.etatConnexion) ActionsF.memoireLG.execution(false);
		T_utilisePouvoir.Start();
	}

	public bool isUsingItsPower()
	{
		return T_utilisePouvoir.IsRunning();
	}

	/// <summary>
	/// Appelé une fois tous les 16 pas de jeu (GameScene).
	/// </summary>
	public void updateTimers()
	{
		if (LGunderControl != null && T_utilisePouvoir.incrementReach())
		{
			if (modePouvoir == 0) LGunderControl.memoire = System.Math.Max(0, LGunderControl.memoire - 500);
			pas++;
			if (pas >= 10)
			{
				LyokoGuerrier lg = LGunderControl;
				stopperPouvoir();
				if (modePouvoir == 0) lg.perdreCodeADN();
				else lg.xanatifier();
			}
		}
	}

	public void stopperPouvoir()
	{
		T_utilisePouvoir.Stop();
		pas = 0;
		if (LGunderControl != null)
		{
			if (LGunderControl.isVirt()) LGunderControl.getGuide().paralyser(false);
			if (ActionsF.memoireLG.etat != 0) ActionsF.memoireLG.fermer();
			LGunderControl = null;
		}
	}

	public override void RAZ(bool gardeCreation = false)
	{
		stopperPouvoir();
		base.RAZ(gardeCreation);
	}
}
