namespace QuavaVex.Convert
{
	using System;
	using System.Security.Cryptography;
	using System.Configuration;

	using Options;

	/// <summary>
	/// Provides converting functionality into the DataBaseSettings type.
	/// </summary>
	public struct DataBaseSettingsConverter<TSettings>
	where TSettings : ApplicationSettingsBase
	{
		/// <summary>
		/// Static, so it is shared per closed generic type rather than per struct value.
		/// </summary>
		private static DataBaseSettings _settings;
	}
}
