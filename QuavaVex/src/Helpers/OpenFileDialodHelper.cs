/*
 * Shows a file-open dialog preset from a given path and returns the chosen paths. Those paths can
 * optionally be made relative to the current working directory. The method returns null when the
 * user cancels.
 */
using QuavaVex.Convert;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuavaVex.Helpers
{
  public static class OpenFileDialodHelper
  {
    private static List<string> temporary = null;
    public static List<string> Prepare(string title, string value, string filter, bool enable_multiselect, bool generate_relative)
    {
      // The list is cleared first so that a cancelled dialog returns null instead of the list from
      // an earlier call.
      temporary = null;

      string AppPath = System.IO.Directory.GetCurrentDirectory();
      OpenFileDialog dialog = new OpenFileDialog();
      if (value != null)
      {
        string str = value.ToString();
        if (str.Contains("..\\") || str.Contains("../"))
        {
          if (AppPath.Length > 0)
          {
            // A backslash is appended so the working directory is passed as a folder base when
            // resolving the "..\" path.
            if (!AppPath.EndsWith("\\"))
            {
              AppPath = AppPath + "\\";
            }
            str = Path.ToFullPath(AppPath, str);
          }
        }
        if (str.Length > 0)
        {
          // The path is split so the dialog opens in its folder with the file preselected, e.g.
          // "C:\data\a.txt" gives "C:\data" and "a.txt".
          dialog.InitialDirectory = System.IO.Path.GetDirectoryName(str);
          dialog.FileName = System.IO.Path.GetFileName(str);
        }
      }
      dialog.Title = title;
      dialog.Filter = filter;
      dialog.Multiselect = enable_multiselect;
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        if (dialog.FileNames.Length > 0)
        {
          temporary = new List<string>();
          foreach (string str in dialog.FileNames)
          {
            string path = str;
            if (generate_relative)
            {
              // The base is the working directory read at the start of the call; it ends in a
              // backslash only if the input path contained "..".
              path = Path.ToRelativePath(AppPath, str);
            }
            temporary.Add(path);
          }
        }
      }
      dialog.Dispose();
      return temporary;
    }
  }
}
