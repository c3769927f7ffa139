/*
 * Supplies three AudioClip getters, GetGotStar1 through GetGotStar3.
 */
using UnityEngine;

public interface ISoundFxManager
{
	AudioClip GetGotStar1();

	AudioClip GetGotStar2();

	AudioClip GetGotStar3();
}
