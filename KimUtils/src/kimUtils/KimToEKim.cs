/*
 * Copies a parsed exam variant into an electronic variant object and loads its PDF and any
 * referenced WAV files from one directory into byte arrays. convertToEKim walks tasks, then
 * preparations, then answers, appending a matching entry for each and filling audio through
 * FileToByteArray. Problems come back as a list of messages rather than exceptions. ekim is filled
 * in place, so after an early return it keeps whatever was added before the failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using kimUtils;

namespace kimUtils
{
    public static class KimToEKim
    {
        /// <summary>
        /// Reads the whole file into memory. A missing file throws FileNotFoundException before the
        /// try, so it is not rewrapped; any other read error becomes a FileLoadException carrying
        /// only the original message.
        /// </summary>
        private static byte[] FileToByteArray(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException($"Файл {filePath} не найден");
            }
            try
            {
                using (FileStream fs = System.IO.File.OpenRead(filePath))
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(new BinaryReader(fs).ReadBytes((int)fs.Length)))
                {
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                throw new FileLoadException(ex.Message);
            }
        }

        /// <summary>
        /// Entries are appended to ekim.Tasks, so tasks already in that list are kept. The PDF must
        /// be named after the variant code, e.g. "123.pdf" inside path.
        /// </summary>
        public static List<string> convertToEKim(KimUtils.Kim.Kim kim, ref KimUtils.eKim.Variant ekim, string path)
        {
            string pdfPath = Path.Combine(path, kim.Variant.VariantCode + ".pdf");
            if (!File.Exists(pdfPath))
            {
                return new List<string> { $"Файл {pdfPath} не найден" };
            }
            try
            {
                ekim.ExamDate = kim.Variant.ExamDate;
                ekim.VariantCode = kim.Variant.VariantCode;
                ekim.SubjectCode = kim.Variant.SubjectCode;
                ekim.PdfFile = FileToByteArray(pdfPath);

                foreach (var t in kim.Variant.Tasks)
                {
                    ekim.Tasks.Add(new KimUtils.eKim.Task { Label = t.Label, Number = t.Number, Preparations = new List<KimUtils.eKim.Preparation>() });
                    // The task was just appended, so Count - 1 is its index; the same pattern
                    // gives pCounter and aCounter below.
                    int tasksCounter = ekim.Tasks.Count - 1;

                    foreach (var p in t.Preparations)
                    {
                        // Durations become whole milliseconds, e.g. 1.5 s gives 1500; fractions of
                        // a millisecond are truncated.
                        ekim.Tasks[tasksCounter].Preparations.Add(new KimUtils.eKim.Preparation {
                            Number = p.Number, Duration = (int)p.Duration.TotalMilliseconds,
                            PDFPageNumber = p.PDFPageNumber, Answers = new List<KimUtils.eKim.Answer>()
                        });
                        int pCounter = ekim.Tasks[tasksCounter].Preparations.Count - 1;

                        // A null WavFile means no audio, and AudioFile is left unset.
                        if (p.WavFile != null)
                        {
                            string wavPath = Path.Combine(path, p.WavFile);
                            if (!File.Exists(wavPath))
                            {
                                // Stops at the first missing audio file, leaving the entries added
                                // so far in ekim.
                                return new List<string> { $"Файл {wavPath} не найден" };
                            }
                            ekim.Tasks[tasksCounter].Preparations[pCounter].AudioFile = FileToByteArray(wavPath);
                        }

                        foreach (var a in p.Answers)
                        {
                            ekim.Tasks[tasksCounter].Preparations[pCounter].Answers.Add(new KimUtils.eKim.Answer {
                                Number = a.Number, Duration = (int)a.Duration.TotalMilliseconds,
                                PDFPageNumber = a.PDFPageNumber
                            });
                            int aCounter = ekim.Tasks[tasksCounter].Preparations[pCounter].Answers.Count - 1;

                            if (a.WavFile != null)
                            {
                                string wavPath = Path.Combine(path, a.WavFile);
                                if (!File.Exists(wavPath))
                                {
                                    return new List<string> { $"Файл {wavPath} не найден" };
                                }
                                ekim.Tasks[tasksCounter].Preparations[pCounter].Answers[aCounter].AudioFile = FileToByteArray(wavPath);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Read failures and null collections in either object end up here as a single
                // message.
                return new List<string> { ex.Message };
            }
            // An empty list means the conversion succeeded.
            return new List<string>();
        }
    }
}
