/// <summary>
/// An action with one argument of type T, run through Invoke.
/// </summary>
public interface IGameAction<T>
{
	void Invoke(T parameter);
}
