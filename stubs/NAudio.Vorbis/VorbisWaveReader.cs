// Stand-in for the NAudio.Vorbis package (not served here): an Ogg Vorbis WaveStream that hands
// the decoding on to NVorbis. Only the members the player calls.
using System;
using System.IO;
using NAudio.Wave;

namespace NAudio.Vorbis
{
    /// <summary>
    /// Decodes an Ogg Vorbis stream into 32-bit IEEE float samples.
    /// </summary>
    public class VorbisWaveReader : WaveStream
    {
        private readonly NVorbis.VorbisReader reader;
        private readonly WaveFormat waveFormat;
        private float[] samples = new float[0];

        public VorbisWaveReader(Stream sourceStream)
        {
            reader = new NVorbis.VorbisReader(sourceStream, true);
            waveFormat = WaveFormat.CreateIeeeFloatWaveFormat(reader.SampleRate, reader.Channels);
        }

        public override WaveFormat WaveFormat => waveFormat;

        public override long Length => reader.TotalSamples * waveFormat.BlockAlign;

        public override long Position
        {
            get => reader.SamplePosition * waveFormat.BlockAlign;
            set
            {
                if (value < 0 || value > Length) throw new ArgumentOutOfRangeException(nameof(value));
                reader.SamplePosition = value / waveFormat.BlockAlign;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int wanted = count / waveFormat.BlockAlign * waveFormat.Channels;
            if (samples.Length < wanted) samples = new float[wanted];
            int read = reader.ReadSamples(samples, 0, wanted);
            Buffer.BlockCopy(samples, 0, buffer, offset, read * sizeof(float));
            return read * sizeof(float);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) reader.Dispose();
            base.Dispose(disposing);
        }
    }
}
