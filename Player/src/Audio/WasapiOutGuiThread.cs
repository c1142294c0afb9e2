/*
 * Plays an NAudio wave provider through a WASAPI audio client without a background thread: a
 * WinForms timer tops up the device buffer on the UI thread. Init wraps the source in a volume
 * stage, initializes the client through a raw COM call that takes the format as a pointer, and
 * sizes a read buffer to the device buffer. Play primes the buffer and starts the client and
 * timer. Each tick writes as many frames as are free, and once the source runs dry and the device
 * has drained, Stop raises PlaybackStopped. Init must run before Play.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace Player.Audio
{
    /// <summary>
    /// Вывод звука через WASAPI, буфер устройства пополняется таймером WinForms в потоке интерфейса,
    /// поэтому все события плейера приходят в поток интерфейса.
    /// </summary>
    public class WasapiOutGuiThread : IWavePlayer
    {
        // AUDCLNT_STREAMFLAGS_AUTOCONVERTPCM | AUDCLNT_STREAMFLAGS_SRC_DEFAULT_QUALITY: the shared-mode
        // engine converts the source format to its own.
        private const AudioClientStreamFlags AutoConvert = (AudioClientStreamFlags)0x88000000;

        /// <summary>
        /// IAudioClient::Initialize with the format as a pointer: Mono hands a class parameter of a COM
        /// method on as a COM object, not as the structure it lays out, so AudioClient.Initialize
        /// cannot pass a WaveFormat there.
        /// </summary>
        [ComImport, Guid("1CB9AD4C-DBFA-4c32-B178-C2F568A703B2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IAudioClientInitialize
        {
            /// <summary>
            /// PreserveSig keeps the HRESULT as the return value, so Init can turn a failure into
            /// an exception with ThrowExceptionForHR.
            /// </summary>
            [PreserveSig]
            int Initialize(AudioClientShareMode shareMode, AudioClientStreamFlags streamFlags, long hnsBufferDuration,
                long hnsPeriodicity, IntPtr pFormat, [In] ref Guid audioSessionGuid);
        }

        private readonly AudioClient audioClient;
        private readonly AudioClientShareMode shareMode;
        private readonly int latencyMilliseconds;
        private readonly System.Windows.Forms.Timer timer;
        private AudioRenderClient renderClient;
        private VolumeSampleProvider volumeProvider;
        private IWaveProvider source;
        private int bufferFrameCount;
        private byte[] readBuffer;
        /// <summary>
        /// Set once the source returns no bytes. From then on, FillBuffer only waits for the device
        /// to play out what is already queued.
        /// </summary>
        private bool sourceEnded;

        public WasapiOutGuiThread(MMDevice device, AudioClientShareMode shareMode, int latency)
        {
            audioClient = device.AudioClient;
            this.shareMode = shareMode;
            latencyMilliseconds = latency;
            // The timer ticks four times per latency period, but no more often than every 10 ms.
            // For example, 200 ms latency gives a 50 ms interval, while 20 ms latency gives 10 ms.
            timer = new System.Windows.Forms.Timer { Interval = Math.Max(latency / 4, 10) };
            timer.Tick += (sender, e) => FillBuffer();
        }

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        public PlaybackState PlaybackState { get; private set; } = PlaybackState.Stopped;

        public WaveFormat OutputWaveFormat => source?.WaveFormat;

        public float Volume
        {
            get => volumeProvider?.Volume ?? 1f;
            // Init must run before setting Volume, because the volume stage is created there.
            // Before Init, the getter reports 1.
            set => volumeProvider.Volume = value;
        }

        public void Init(IWaveProvider waveProvider)
        {
            // Converting to samples and back means the device receives the sample provider's IEEE
            // float format rather than the original format. The shared-mode auto-convert flag lets
            // the engine accept it.
            volumeProvider = new VolumeSampleProvider(waveProvider.ToSampleProvider());
            source = volumeProvider.ToWaveProvider();

            // Reads NAudio's private field that holds the underlying COM interface and casts it to
            // the local interface, so Initialize can be called with a raw format pointer.
            var client = (IAudioClientInitialize)typeof(AudioClient)
                .GetField("audioClientInterface", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(audioClient);
            IntPtr format = Marshal.AllocHGlobal(Marshal.SizeOf(source.WaveFormat));
            try
            {
                // Copies the WaveFormat into unmanaged memory in the WAVEFORMATEX layout that the
                // COM call reads.
                Marshal.StructureToPtr(source.WaveFormat, format, false);
                Guid session = Guid.Empty;
                // Buffer duration is given in 100-ns units, so 100 ms latency becomes 1,000,000.
                // Auto-convert is requested only in shared mode, and periodicity is left at 0.
                Marshal.ThrowExceptionForHR(client.Initialize(shareMode, shareMode == AudioClientShareMode.Shared ? AutoConvert : AudioClientStreamFlags.None,
                    latencyMilliseconds * 10000L, 0, format, ref session));
            }
            finally
            {
                Marshal.FreeHGlobal(format);
            }
            // The device buffer size is in frames. The read buffer holds that many frames times
            // BlockAlign bytes, so a single read can fill all the free space.
            bufferFrameCount = audioClient.BufferSize;
            readBuffer = new byte[bufferFrameCount * source.WaveFormat.BlockAlign];
            renderClient = audioClient.AudioRenderClient;
        }

        public void Play()
        {
            if (PlaybackState == PlaybackState.Playing) return;
            // Only a start from Stopped clears the end flag and primes the buffer. Resuming from
            // Paused continues from whatever is still queued in the device.
            if (PlaybackState == PlaybackState.Stopped)
            {
                sourceEnded = false;
                FillBuffer();
            }
            audioClient.Start();
            PlaybackState = PlaybackState.Playing;
            timer.Start();
        }

        public void Pause()
        {
            if (PlaybackState != PlaybackState.Playing) return;
            timer.Stop();
            audioClient.Stop();
            PlaybackState = PlaybackState.Paused;
        }

        public void Stop()
        {
            if (PlaybackState == PlaybackState.Stopped) return;
            timer.Stop();
            audioClient.Stop();
            // Reset discards queued audio, so the next Play starts from an empty device buffer.
            audioClient.Reset();
            PlaybackState = PlaybackState.Stopped;
            PlaybackStopped?.Invoke(this, new StoppedEventArgs());
        }

        /// <summary>
        /// Дописать в буфер устройства столько данных источника, сколько в нём свободно; когда источник
        /// закончился и устройство доиграло буфер, воспроизведение останавливается.
        /// </summary>
        private void FillBuffer()
        {
            if (renderClient == null) return;
            // CurrentPadding is the number of frames still queued. For example, a 4800-frame
            // buffer with 3000 padded leaves 1800 free.
            int freeFrames = bufferFrameCount - audioClient.CurrentPadding;
            if (sourceEnded)
            {
                // Free space equals the whole buffer only after the device has played everything
                // out, so playback stops when the last audio has been heard rather than when the
                // source ends.
                if (freeFrames == bufferFrameCount) Stop();
                return;
            }
            if (freeFrames == 0) return;

            int blockAlign = source.WaveFormat.BlockAlign;
            // Only whole frames are written to the device; the byte count is divided by BlockAlign
            // to get them.
            int read = source.Read(readBuffer, 0, freeFrames * blockAlign);
            int frames = read / blockAlign;
            if (frames > 0)
            {
                IntPtr buffer = renderClient.GetBuffer(frames);
                Marshal.Copy(readBuffer, 0, buffer, frames * blockAlign);
                renderClient.ReleaseBuffer(frames, AudioClientBufferFlags.None);
            }
            // A zero-byte read marks the end of the source. From the next tick on, the drain check
            // above runs instead of reading.
            if (read == 0) sourceEnded = true;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            // Dispose stops the client directly and does not raise PlaybackStopped.
            if (PlaybackState != PlaybackState.Stopped) audioClient.Stop();
            PlaybackState = PlaybackState.Stopped;
            renderClient?.Dispose();
            renderClient = null;
            audioClient.Dispose();
        }
    }
}
