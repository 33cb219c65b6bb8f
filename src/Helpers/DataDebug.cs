namespace Agricola.Helpers
{
	/// <summary>
	/// Kontroly dat akcí hry
	/// </summary>
	class DataDebug : Debug
	{
	}
}
