/// <summary>
/// Lobby control buttons, in the order of Player.OnClick: 0 left, 1 right, 2 jump.
/// </summary>
public enum BTN
{
    LeftMove,
    RightMove,
    Jump,
    None
}
