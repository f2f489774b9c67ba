namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// Pairs a text value with whether that text is enforced.
	/// </summary>
	public interface IEnforcedText
	{
		string Value { get; }

		EnforceTextType EnforceText { get; }
	}
}
