/// <summary>
/// A game state driven by LogicManager: end() of the old logic runs before start(param) of the new one.
/// </summary>
public interface ILogic
{
    void start(object param);
    void update();
    void fixedUpdate();
    void lateUpdate();
    void end();
}
