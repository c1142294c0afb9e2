/*
 * Progress data with public fields for overall and current steps, percent done, timestamps and a
 * callback; Elapsed returns a private span that starts at zero.
 */
namespace QuavaVex.Helpers {
  using System;

  public class ProgressEventArgs : EventArgs {
    public string Header;
    public string OverallTask;
    public int OverallPosition;
    public int OverallMax;
    TimeSpan elapsed = TimeSpan.Zero;
    int lastPosition;
    int lastMax;

    public string CurrentTask;
    public int ProgressPosition;
    public int ProgressMax;

    public decimal PercentDone;
    public DateTime StartTime;
    public DateTime LastChanged;
    public DateTime EstimatedChanged;
    public ProgressChanged OnProgress;

    public TimeSpan Elapsed {
      get { return elapsed; }
    }

    /// <summary>
    /// EstimatedChanged minus StartTime: an estimate five minutes after the start gives 00:05:00,
    /// and an estimate before the start gives a negative span.
    /// </summary>
    public TimeSpan Estimated {
      get { return EstimatedChanged - StartTime; }
    }
  }
}
