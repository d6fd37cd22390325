namespace NORRELIX._3DView.Interfaces
{
	/// <summary>
	/// Marks a type whose values can be used as signal ids, such as TimerId.
	/// </summary>
	public interface ISignal<T>
	{
	}
}
