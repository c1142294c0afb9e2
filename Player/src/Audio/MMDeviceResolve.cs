/*
 * Looks up Core Audio endpoints through NAudio: the default multimedia render or capture device,
 * or all active ones. Each call makes its own enumerator, so nothing is shared.
 */
using NAudio.CoreAudioApi;
using System;

namespace Player.Audio
{
	public static class MMDeviceResolve
	{
		/// <summary>
		/// Only this lookup catches failures. It then returns null, sets ex and joins message,
		/// source, stack trace and Data into error with tabs. On success both refs stay unchanged.
		/// </summary>
		public static MMDevice GetAudioRenderDefault(ref string error, ref Exception ex)
		{
			MMDeviceEnumerator devEnum = new MMDeviceEnumerator();
			MMDevice result = null;
			try
			{
				result = devEnum.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
			}
			catch (Exception e)
			{
				error = e.Message + "\t" + e.Source + "\t" + e.StackTrace + "\t" + e.Data;
				ex = e;
			}
			return result;
		}

		public static MMDeviceCollection GetAudioRenderCollection()
		{
			MMDeviceEnumerator devEnum = new MMDeviceEnumerator();
			return devEnum.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active);
		}

		/// <summary>
		/// Exceptions from this lookup reach the caller.
		/// </summary>
		public static MMDevice GetAudioCaptureDefault()
		{
			MMDeviceEnumerator devEnum = new MMDeviceEnumerator();
			return devEnum.GetDefaultAudioEndpoint(DataFlow.Capture, Role.Multimedia);
		}

		public static MMDeviceCollection GetAudioCaptureCollection()
		{
			MMDeviceEnumerator devEnum = new MMDeviceEnumerator();
			return devEnum.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active);
		}
	}
}
