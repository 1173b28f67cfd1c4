/*
 * Sets the stop-follow block's label to the localised stopFollow word on start.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhoneStopFollowBloc : MonoBehaviour
{
	public Text stopFollow;
	//
	public PhoneFollowerButton buttonStopFollow;
	//
	private void Start()
	{
		this.stopFollow.text = MSG.getWord("stopFollow");
	}
}
