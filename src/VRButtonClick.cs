/*
 * Gaze-dwell button. PointerEnter starts a coroutine that fills sliderOfButton over fillTime
 * seconds. If gaze lasts until the fill is complete, the button index goes to room1Manager, or to
 * room1ManagerUI when room1Manager is null. PointerExit stops the coroutine and resets timer and
 * fill, and the coroutine also resets them itself if it sees gazedAt false.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Events;
using UnityEngine.UI;

public class VRButtonClick : MonoBehaviour
{

	/// <summary>
	/// Seconds of gaze so far. It is reset to 0 when a fill starts, on exit and when gaze is lost.
	/// </summary>
	[SerializeField]
	public float timer;
	/// <summary>
	/// Set by PointerEnter and PointerExit; the coroutine checks it after each frame it waits.
	/// </summary>
	bool gazedAt;


	Coroutine ButtonClickRoutine;

    public RoomBedRoomBeachController room1Manager;
    public Room1Manager room1ManagerUI;
    public Image sliderOfButton;

	public float fillTime = 2f;
	// Use this for initialization
	void Start()
	{

		if (sliderOfButton == null)
		{
            Debug.Log("Attach Slider");
		}
		else
		{
			sliderOfButton.fillAmount = 0;
		}
	}

	// Update is called once per frame
	void Update()
	{

	}

	public void PointerEnter(int buttonIndex)
	{
		gazedAt = true;

		// Each enter stops the earlier gaze's coroutine before it starts its own.
		if (ButtonClickRoutine != null)
		{
			StopCoroutine(ButtonClickRoutine);
		}
		ButtonClickRoutine = StartCoroutine(ButtonClick(buttonIndex));
	}

	public void PointerExit(int buttonIndex)
	{
		gazedAt = false;

		if (ButtonClickRoutine != null)
		{
			StopCoroutine(ButtonClickRoutine);
		}


		timer = 0;
		if (sliderOfButton != null)
		{
			sliderOfButton.fillAmount = 0;
		}
	}

	public IEnumerator ButtonClick(int buttonIndex)
	{
		timer = 0;
		// With fillTime 2 at 60 fps, deltaTime is about 0.0167, so the fill takes about 120
		// frames, and fillAmount reaches 0.5 after about 1 second.
		while (timer < fillTime)
		{

			timer += Time.deltaTime;
			if (sliderOfButton != null)
			{
				sliderOfButton.fillAmount = timer / fillTime;
			}

			// Gaze is checked after the frame wait, so an exit during that frame ends the loop
			// before the next increment.
			yield return null;
			if (gazedAt)
			{

			}
			else
			{

				timer = 0;
				if (sliderOfButton != null)
				{
					sliderOfButton.fillAmount = 0;
				}
				yield break;
			}
		}

		// room1Manager takes priority; when it is null, room1ManagerUI must be assigned.
		if (room1Manager != null)
		{
            room1Manager.WhichButtonPressed(buttonIndex);
		}
		else
		{
			room1ManagerUI.WhichButtonPressed(buttonIndex);
		}


		// Empties the fill after the press so the next gaze starts from zero.
		if (sliderOfButton != null)
		{
			sliderOfButton.fillAmount = 0;
		}
	}

}
