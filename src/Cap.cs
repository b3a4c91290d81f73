/*
 * Shows this object only while the current season, read once at Start, matches its Season field,
 * and hides it otherwise.
 */
using UnityEngine;
using DG.Tweening;

public class Cap:MonoBehaviour
{
	public Season Season=Season.Empty;	
	    


	// Use this for initialization
	void Start ()
	{ 
		Season season = GameLogicController.Instance.GetCurrentSeason();
		if(season==Season)
		{
			this.gameObject.SetActive(true);
		}else
		{
			this.gameObject.SetActive(false);
		}
	}
}
