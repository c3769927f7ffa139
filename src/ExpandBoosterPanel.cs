/*
 * Slides a panel between y 0 and y 100 with 0.2-second tweens, showing a background while it is
 * raised; Expand also flips the button sprite.
 */
using UnityEngine;

public class ExpandBoosterPanel : MonoBehaviour 
{
	public UISprite Button;
	public GameObject Panel;
	public GameObject Background;
	/// <summary>
	/// Set by Expand and cleared by UnBusy when the tween finishes, so clicks during a slide are
	/// ignored.
	/// </summary>
	bool Busy = false;
	
	public void Expand()
	{
		if(!Busy){
			Busy = true;
			
			if(Button.flip == UIBasicSprite.Flip.Nothing) Button.flip = UIBasicSprite.Flip.Horizontally;
			else Button.flip = UIBasicSprite.Flip.Nothing;
			Slide();
		}
	}

	public void Slide()
	{
		if(Panel.transform.localPosition.y <= 0)
		{
			TweenPosition.Begin(Panel, 0.2f, new Vector3(0, 100,0)).AddOnFinished(new EventDelegate.Callback(this.UnBusy));
			
			Background.SetActive(true);
			
		}else{
			TweenPosition.Begin(Panel, 0.2f, Vector3.zero).AddOnFinished(new EventDelegate.Callback(this.UnBusy));
			Background.SetActive(false);
		}
	}

	void UnBusy()
	{
		Busy = false;
	}

	public void CheckExpand()
	{
		// Lowers the panel from any y at or above 0, including 0, and resets the button.
		if(Panel.transform.localPosition.y >= 0)
		{
			TweenPosition.Begin(Panel, 0.2f, Vector3.zero).AddOnFinished(new EventDelegate.Callback(this.UnBusy));
			Background.SetActive(false);
			Button.flip = UIBasicSprite.Flip.Nothing;
		}
	}
}
