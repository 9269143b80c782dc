/// <summary>
/// A part of the Session that is updated every frame while the session runs and disposed with it.
/// </summary>
public interface ISessionManaged
{
    void Update();
    void Dispose();
}
