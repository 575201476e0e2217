/*
 * Fades a UI screen in or out over one second by animating its CanvasGroup alpha in a coroutine,
 * with TransitionStatus tracking the phase. Show and Hide stop any running fade first, so a new
 * call cancels the old one and restarts from alpha 0 or 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class VisualNovelScreen : MonoBehaviour, IScreenTransition {
	private ScreenTransitionStatus _transitionStatus;
	private CanvasGroup _canvasGroup;

	void Awake() {
		// Show and Hide assume a CanvasGroup sits on this same GameObject.
		_canvasGroup = GetComponent<CanvasGroup> ();
	}

	void Update () {
	}

	public ScreenTransitionStatus TransitionStatus {
		get { return _transitionStatus; }
		private set { _transitionStatus = value; }
	}

	public void Show() {
		StopAllCoroutines();
		_canvasGroup.alpha = 0;
		StartCoroutine(FadeInAnimation());
	}

	public void Hide() {
		StopAllCoroutines();
		_canvasGroup.alpha = 1;
		StartCoroutine(FadeOutAnimation());
	}

	private IEnumerator FadeInAnimation() {
		float elapsedTime = 0;
		float duration = 1;
		TransitionStatus = ScreenTransitionStatus.FadingIn;

		while (elapsedTime < duration) {
			yield return null;
			elapsedTime += Time.deltaTime;
			_canvasGroup.alpha = Easing.SineEaseIn(elapsedTime, 0, 1, duration); 
		}

		// Snaps to exactly 1, since the last frame can push elapsedTime past duration, e.g. to
		// 1.02.
		_canvasGroup.alpha = 1;
		TransitionStatus = ScreenTransitionStatus.Visible;
	}

	private IEnumerator FadeOutAnimation() {
		float elapsedTime = 0;
		float duration = 1;
		TransitionStatus = ScreenTransitionStatus.FadingOut;

		while (elapsedTime < duration) {
			yield return null;
			elapsedTime += Time.deltaTime;
			// Reuses the fade-in curve, inverted by subtracting from 1.
			_canvasGroup.alpha = 1 - Easing.SineEaseIn(elapsedTime, 0, 1, duration); 
		}

		_canvasGroup.alpha = 0;
		TransitionStatus = ScreenTransitionStatus.Hidden;
	}
}
