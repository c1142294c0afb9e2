/*
 * Plays an audio track in a WinForms control through NAudio, taken either from Ogg Vorbis bytes in
 * a ComModelToPlayer or from an mp3, wav, wma or ogg file. Each Initialization overload first
 * releases the previous player and reader, opens a WaveStream into reader, then calls Init. Init
 * resolves the default render device, creates the output and routes reader through a SampleChannel
 * and a MeteringSampleProvider, so volume, boost, the level meters and the waveform all come from
 * one chain. The timer and PlaybackStopped keep the label and track bar in step with reader, and
 * playback errors lead to repeated Init and Play attempts, reported through ErrorE.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using PartSrvc.Models.Entities;
using Player.Audio;

namespace Player.Controls
{
    public partial class UPlayer : UserControl
    {
        #region Конструктор

        //Один из следующих параметров определяет размер и стиль плейера
        //styleGUI=0 - размер плейера 364x132; 
        //styleGUI=1 - размер плейера 364x92;
        //styleGUI=2 - размер плейера 323x74;
        public UPlayer(int styleGUI)
        {
            // InitializeComponent must run first because Prepare moves and resizes the controls it
            // creates.
            InitializeComponent();
            // Any styleGUI other than 1 or 2 keeps the designer layout of 364x132.
            Prepare(styleGUI);
        }

        #endregion

        #region Public

        /// <summary>
        /// Null while no track is initialized; Deinitialization disposes it and Init replaces it.
        /// </summary>
        public IWavePlayer wavePlayer;

        public delegate void UControlEvent(ComModelToPlayer comModelToPlayer);

        /// <summary>
        /// Raised by every Play with SoundRecord as ComModelToPlayer, so handlers receive null when
        /// the track was opened from a file path.
        /// </summary>
        public event UControlEvent AudioRead;

        public delegate void UErrorEvent(bool messageToUser, string error, Exception e);

        /// <summary>
        /// messageToUser is true only when the re-initialization attempts are used up; the other
        /// calls pass false.
        /// </summary>
        public event UErrorEvent ErrorE;

        public Dictionary<string, string> InitErr { get; set; } = null;

        #endregion

        #region Private and protected

        /// <summary>
        /// Source stream for playback; its Position and CurrentTime drive the label and track bar,
        /// and seeking assigns Position directly.
        /// </summary>
        private WaveStream reader;
        /// <summary>
        /// Assigned by BoostVolume; maps the slider value to sampleChannel.Volume and stays null
        /// until the first input chain is built.
        /// </summary>
        private Action<float> setVolumeDelegate;
        /// <summary>
        /// Refreshed on every CheckMMDevice call, so Init always uses the current default device.
        /// </summary>
        private NAudio.CoreAudioApi.MMDevice DefaultMMDevice; //Устройство воспроизведения по умолчанию
        /// <summary>
        /// Holds either a ComModelToPlayer or a file path string; retries reuse it to rebuild the
        /// output.
        /// </summary>
        private object SoundRecord;

        private SampleChannel sampleChannel;

        /// <summary>
        /// Reset after a successful Play and when PlaybackStopped reports an exception.
        /// </summary>
        private int reInitTries = 0; //счётчик кол-ва попыток повторной инициализации плейера после ошибки

        #region Prepare

        private void Prepare(int styleGUI)
        {
            DoubleBuffered = true;
            // Releases the output device and reader when the control is disposed.
            Disposed += OnDisposed;

            switch (styleGUI)
            {
                case 1:
                    // Style 1 hides the waveform and shrinks the height to 92, moving the
                    // separator line to the new bottom edge.
                    waveformPainter.Visible = false;

                    Size = new System.Drawing.Size(364, 92);

                    panelLine.Location = new System.Drawing.Point(0, 91);

                    break;

                case 2:

                    DoubleBuffered = true;

                    waveformPainter.Visible = false;

                    Size = new System.Drawing.Size(323, 74);
                    labelPosition.Location = new System.Drawing.Point(112, 56);
                    panelLine.Location = new System.Drawing.Point(0, 73);

                    volumeSlider.Size = new System.Drawing.Size(145, 16);

                    checkBoxBoost.Location = new System.Drawing.Point(129, 4);

                    volumeMeterLeft.Size = new System.Drawing.Size(14, 60);
                    volumeMeterRight.Size = new System.Drawing.Size(14, 60);

                    volumeMeterLeft.Location = new System.Drawing.Point(289, 5);
                    volumeMeterRight.Location = new System.Drawing.Point(305, 5);

                    trackBarPosition.Size = new System.Drawing.Size(274, 45);

                    buttonPause.Location = new System.Drawing.Point(200, 5);
                    buttonStop.Location = new System.Drawing.Point(240, 5);

                    // Style 2 finishes with double buffering off, since this assignment comes
                    // after the two that set it on.
                    DoubleBuffered = false;

                    break;
            }
        }


        private void OnDisposed(object sender, EventArgs eventArgs)
        {
            Deinitialization();
        }

        #endregion

        #region Control Settings

        /// <summary>
        /// Each resource is checked for null first, so calling this with nothing initialized does
        /// nothing but clear DefaultMMDevice and force a collection.
        /// </summary>
        public void Deinitialization()
        {
            if (wavePlayer != null)
            {
                WavePlayerStop();
                wavePlayer.Dispose();
                wavePlayer = null;
            }

            if (reader != null)
            {
                reader.Close();
                reader.Dispose();
                reader = null;
            }

            DefaultMMDevice = null;

            GC.Collect();
        }

        //null - трек инициализирован
        //иначе - ошибка инициализации трека
        public Exception Initialization(ComModelToPlayer comModelToPlayer)
        {
            // Returns null on success, otherwise the device or decoding exception; nothing is
            // thrown to the caller.
            Exception result = null;
            //Освобождаем ресурсы 
            Deinitialization();
            //Сброс положения регуляторов и счётчиков воспроизведения
            UpdatePosition();
            // Saved before the device check, so a later Play or retry still has the record even if
            // this call failed.
            SoundRecord = comModelToPlayer;

            // Checked without a message box, so the caller decides how to report a missing device.
            var exc = CheckMMDevice(false);
            if (exc != null) return exc;


            try
            {
                // AudioData is decoded as Ogg Vorbis from memory; a decoding failure lands in the
                // catch and is returned.
                reader = new NAudio.Vorbis.VorbisWaveReader(new MemoryStream(comModelToPlayer.AudioData));
                Init(SoundRecord);
            }
            catch (Exception e)
            {
                result = e;
            }

            return result;
        }

        //возвращает parametrs =true - трек не инициализирован
        //возвращает false - трек инициализирован
        public bool Initialization(string filePath)
        {
            // Inverted meaning: true signals failure, false a ready track.
            bool result = false; //false - трек инициализирован

            Deinitialization(); //Освобождаем ресурсы 
            UpdatePosition(); //Сброс положения регуляторов и счётчиков воспроизведения

            SoundRecord = filePath;

            if (File.Exists(filePath))
            {
                var fileInfo = new FileInfo(filePath);


                // The extension is lowercased first, so ".MP3" and ".mp3" both go to
                // MediaFoundationReader.
                if (fileInfo.Extension.ToLower() == ".mp3"
                    || fileInfo.Extension.ToLower() == ".wav"
                    || fileInfo.Extension.ToLower() == ".wma"
                )
                {
                    try
                    {
                        reader = new MediaFoundationReader(SoundRecord as string);
                        Init(filePath);
                    }
                    catch (Exception ex)
                    {
                        result = true;
                        MessageBox.Show(
                            $"Ошибка инициализации аудиофайла. Формат аудиофайла не поддерживается плейером.\r\n{ex.Message}\r\n{ex.Source}\r\n{ex.Data}",
                            "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (fileInfo.Extension.ToLower() == ".ogg")
                {
                    try
                    {
                        // The whole file is copied into memory so the file handle is closed at the
                        // end of the using block while the reader keeps its data.
                        MemoryStream ms = new MemoryStream();
                        using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                        {
                            fs.CopyTo(ms);
                        }
                        // CopyTo leaves the stream at its end, so it is rewound before the Vorbis
                        // reader reads the header.
                        ms.Position = 0;

                        reader = new NAudio.Vorbis.VorbisWaveReader(ms);
                        Init(filePath);
                    }
                    catch (Exception ex)
                    {
                        result = true;
                        MessageBox.Show(
                            $"Ошибка инициализации аудиофайла. Формат аудиофайла не поддерживается плейером.\r\n{ex.Message}\r\n{ex.Source}\r\n{ex.Data}",
                            "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    result = true;
                    MessageBox.Show("Формат аудиофайла не поддерживается плейером. Поддерживаемые форматы: «mp3», «wav» и «wma»",
                        "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                result = true;
                MessageBox.Show("Аудиофайл не найден", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            return result;
        }


        /// <summary>
        /// Expects reader to be open already, because the sample chain is built from it; returns
        /// silently when no record is set or no device exists.
        /// </summary>
        public void Init(object soundRecord)
        {
            if (SoundRecord == null)
            {
                return;
            }

            var deviceError = CheckMMDevice(false);

            if (deviceError != null)
            {
                return;
            }

            // The retry path calls Init again, so the previous device is released first.
            if (wavePlayer != null)
            {
                wavePlayer.PlaybackStopped -= WavePlayerOnPlaybackStopped;
                wavePlayer.Dispose();
            }

            try
            {
                // Shared-mode WASAPI output on the default device with 200 ms latency; if it
                // cannot be created the error is reported without a message and WaveOut is used
                // instead.
                wavePlayer = new WasapiOutGuiThread(DefaultMMDevice, AudioClientShareMode.Shared, 200);
            }
            catch (Exception ex)
            {
                ExecuteErrorE(false, $"{ex.Message}\t{ex.Source}\t{ex.StackTrace}\t{ex.Data}", ex);
                wavePlayer = new WaveOut();
            }

            // Subscribed once per new output, matching the unsubscribe on the old one above.
            wavePlayer.PlaybackStopped += WavePlayerOnPlaybackStopped;
            // CreateInputStream also sets setVolumeDelegate through BoostVolume, so the call after
            // Init has a delegate and starts the new output at the slider level.
            var inputStream = CreateInputStream(reader);
            wavePlayer.Init(inputStream);
            setVolumeDelegate(volumeSlider.Volume);
            UpdatePosition();
        }

        #endregion

        #region Execute some event

        private void ExecuteAudioRead(ComModelToPlayer comModelToPlayer)
        {
            AudioRead?.Invoke(comModelToPlayer);
        }

        private void ExecuteErrorE(bool messageToUser, string error, Exception e)
        {
            ErrorE?.Invoke(messageToUser, error, e);
        }

        #endregion

        #region Play

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            // Passing true shows the user a message when no playback device is found.
            if (CheckMMDevice(true) != null) return;
            if (wavePlayer == null) MessageBox.Show("Плейер не инициализирован", "Информация", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            else Play();
        }

        /// <summary>
        /// Enables the playback controls when a default device resolves and disables them all
        /// otherwise, returning the exception reported by the resolver.
        /// </summary>
        private Exception CheckMMDevice(bool showMessToUser)
        {
            string error = "";
            Exception deviceException = null;
            DefaultMMDevice = MMDeviceResolve.GetAudioRenderDefault(ref error, ref deviceException); //Получаем аудио устройство

            //Если получить гнездо не удалось, запрет воспроизведения аудио
            if (DefaultMMDevice == null)
            {
                buttonPlay.Enabled = false;
                buttonPause.Enabled = false;
                buttonStop.Enabled = false;
                volumeSlider.Enabled = false;
                trackBarPosition.Enabled = false;
                checkBoxBoost.Enabled = false;

                if (showMessToUser)
                {
                    ExecuteErrorE(false, error, deviceException);
                    MessageBox.Show(
                        $"{deviceException.Message}. Не обнаружено ни одного устройства для воспроизведения звука по умолчанию в операционной системе.\n\r\n\rРекомендации по устранению проблемы:\n\r1. Включите устройство для воспроизведения (первое включенное устройство воспроизведения автоматически станет устройством по умолчанию).\n\r2. Проверьте работоспособность аудиогарнитуры\n\r3. Добавьте станцию прослушивания ответов в список доверенных приложений в установленной антивирусной программе или в стандартный брандмауэр операционной системы Windows (если не установлен антивирус).\n\r4. Перезапустите станцию проверки или перезагрузите компьютер.",
                        "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                buttonPlay.Enabled = true;
                buttonPause.Enabled = true;
                buttonStop.Enabled = true;
                volumeSlider.Enabled = true;
                trackBarPosition.Enabled = true;
                checkBoxBoost.Enabled = true;
            }

            return deviceException;
        }

        private void Play()
        {
            // Restores the waveform colour, which WavePlayerStop sets to the background colour.
            waveformPainter.ForeColor = System.Drawing.Color.Maroon;
            timerPosition.Enabled = true;

            ExecuteAudioRead(SoundRecord as ComModelToPlayer);

            try
            {
                wavePlayer.Play();
                reInitTries = 0;
            }
            catch (Exception e)
            {
                TryReInitAfterErr(e);
            }
        }

        /// <summary>
        /// Play calls back here on failure, so attempts chain: the first retries at once, the
        /// second to fourth each wait 1.5 s on the calling thread, then the next failure is
        /// reported with messageToUser true; up to 4.5 s of blocking in total.
        /// </summary>
        private void TryReInitAfterErr(Exception ex)
        {
            if (reInitTries < 4)
            {
                reInitTries++;
                WavePlayerStop();
                ExecuteErrorE(false, $"UPlayer.Play().COMException.ReInit_Try_{reInitTries}\r\n{ex}",
                    ex);
                if (reInitTries > 1) Thread.Sleep(1500);
                Init(SoundRecord);
                Play();
            }
            else
                ExecuteErrorE(true, "Невозможно повторно инициализировать аудиоустройство.", ex);
        }

        /// <summary>
        /// With an exception the counter is reset and retries begin; otherwise the track is
        /// rewound, the timer stopped and the display refreshed.
        /// </summary>
        private void WavePlayerOnPlaybackStopped(object sender, StoppedEventArgs stoppedEventArgs)
        {
            if (stoppedEventArgs.Exception != null)
            {
                reInitTries = 0;
                TryReInitAfterErr(stoppedEventArgs.Exception);
            }
            else
            {
                reader.Position = 0;
                timerPosition.Enabled = false;
                UpdatePosition();
            }
        }

        #endregion

        #region Control Handlers

        private void timerPosition_Tick(object sender, EventArgs e)
        {
            UpdatePosition();
        }

        /// <summary>
        /// Formats the label as hh:mm:ss/hh:mm:ss and scales the byte position to the track bar
        /// range of 0 to 1000.
        /// </summary>
        private void UpdatePosition()
        {
            if (reader != null)
            {
                labelPosition.Text = $"{TimeCorrection(reader.CurrentTime.Hours.ToString())}:" +
                                     $"{TimeCorrection(reader.CurrentTime.Minutes.ToString())}:" +
                                     $"{TimeCorrection(reader.CurrentTime.Seconds.ToString())}/" +
                                     $"{TimeCorrection(reader.TotalTime.Hours.ToString())}:" +
                                     $"{TimeCorrection(reader.TotalTime.Minutes.ToString())}:" +
                                     $"{ TimeCorrection(reader.TotalTime.Seconds.ToString())}";
                // Example: Position 2,500,000 of Length 10,000,000 gives 1000 * 2,500,000 /
                // 10,000,000 = 250; Math.Min keeps the value within Maximum if Position passes
                // Length.
                trackBarPosition.Value = Math.Min((int)(trackBarPosition.Maximum * reader.Position / reader.Length), trackBarPosition.Maximum);
            }
            else
            {
                // With no reader the label shows single zeros, 0:0:0/0:0:0, without padding.
                labelPosition.Text = $"{0}:{0}:{0}/{0}:{0}:{0}";
                trackBarPosition.Value = 0;
            }
        }


        private string TimeCorrection(string time)
        {
            // Pads one digit to two, so "7" becomes "07"; longer strings are returned unchanged.
            if (time.Length == 1) time = "0" + time;
            return time;
        }


        ISampleProvider CreateInputStream(WaveStream reader)
        {
            // The true argument forces stereo output, which is why the meter handlers read indices
            // 0 and 1 for every source.
            sampleChannel = new SampleChannel(reader, true);
            // The pre-volume meter feeds the waveform with levels before the slider or boost is
            // applied.
            sampleChannel.PreVolumeMeter += OnPreVolumeMeter;

            // Rebuilds setVolumeDelegate against this new sampleChannel, keeping the current boost
            // state.
            BoostVolume(checkBoxBoost.Checked);

            var post = new MeteringSampleProvider(sampleChannel);
            // The post meter sees levels after volume, so the level meters follow the slider and
            // boost.
            post.StreamVolume += OnPostVolumeMeter;

            return post;
        }

        private void OnPostVolumeMeter(object sender, StreamVolumeEventArgs e)
        {
            // we know it is stereo
            volumeMeterLeft.Amplitude = e.MaxSampleValues[0];
            volumeMeterRight.Amplitude = e.MaxSampleValues[1];
        }

        private void VolumeMeterAmplitudeReset()
        {
            volumeMeterLeft.Amplitude = 0;
            volumeMeterRight.Amplitude = 0;
        }

        private void OnPreVolumeMeter(object sender, StreamVolumeEventArgs e)
        {
            // Draws the louder of the two channels for each block.
            waveformPainter.AddMax(Math.Max(e.MaxSampleValues[0], e.MaxSampleValues[1]));
        }

        #endregion

        #region Buttons

        //кнопка Pause
        private void buttonPause_Click(object sender, EventArgs e)
        {
            if (wavePlayer != null)
            {
                // Pausing keeps the reader position, so Play resumes from the same point.
                wavePlayer.Pause();
            }
        }

        //кнопка Stop
        private void buttonStop_Click(object sender, EventArgs e)
        {
            WavePlayerStop();
        }

        /// <summary>
        /// Zeroes both meters and hides the waveform by painting it in the background colour.
        /// </summary>
        private void WavePlayerStop()
        {
            if (wavePlayer != null)
            {
                wavePlayer.Stop();
                VolumeMeterAmplitudeReset();
                waveformPainter.ForeColor = System.Drawing.SystemColors.Control;
            }
        }

        public void PlayerStop()
        {
            WavePlayerStop();
        }

        #endregion

        #region trackBar changed

        private void trackBarPosition_Scroll(object sender, EventArgs e)
        {
            //Регулировка положения для вручную перемещённого ползунка
            if (reader != null)
            {
                if (trackBarPosition.Value != trackBarPosition.Maximum)
                {
                    // Example: value 250 with Length 10,000,000 seeks to 250 * 10,000,000 / 1000 =
                    // 2,500,000 bytes; dragging to Maximum leaves the position unchanged.
                    reader.Position = trackBarPosition.Value * reader.Length / trackBarPosition.Maximum;
                }
            }
        }

        private void volumeSlider_VolumeChanged(object sender, EventArgs e)
        {
            // The delegate is null until the first track builds its input chain.
            if (setVolumeDelegate != null)
            {
                setVolumeDelegate(volumeSlider.Volume);
            }
        }


        private void checkBoxBoost_CheckedChanged(object sender, EventArgs e)
        {
            BoostVolume((sender as CheckBox).Checked);
        }

        /// <summary>
        /// Swaps the mapping from slider to channel volume and applies it at once; before any track
        /// is initialized it does nothing, and the checkbox state is picked up later by
        /// CreateInputStream.
        /// </summary>
        private void BoostVolume(bool boost)
        {
            if (sampleChannel != null)
            {
                if (boost)
                    setVolumeDelegate = vol =>
                    {
                        var t = vol * 100;
                        const float max = 4;
                        // Boost scales the slider range 0 to 1 into 0 to 4; the default 0.56 gives
                        // t = 56 and 4 * 56 / 100 = 2.24.
                        var val = ((max * t) / 100);
                        sampleChannel.Volume = val;
                    };
                else
                    setVolumeDelegate = vol => sampleChannel.Volume = vol;

                setVolumeDelegate(volumeSlider.Volume);
            }
        }

        #endregion
        #endregion

    }
}
