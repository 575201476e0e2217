/// <summary>
/// Lets callers show or hide a screen and read its transition state.
/// </summary>
public interface IScreenTransition {
	ScreenTransitionStatus TransitionStatus { get; }
	void Show();
	void Hide();
}

public enum ScreenTransitionStatus {
	Hidden, FadingIn, Visible, FadingOut
}
