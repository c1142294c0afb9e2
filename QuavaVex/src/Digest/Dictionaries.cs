/*
 * Lazily builds and caches a map from each project type in Lists.ProjectTypeList to the value
 * GetLibVersion returns for it; the first read fills the map and later reads return that same
 * instance.
 */
namespace QuavaVex.Digest {
  using System.Collections.Generic;

  using QuavaVex.Digest.Enumerators;
  using QuavaVex.Digest.Extensions;

  public static class Dictionaries {
    static Dictionary<ProjectType, int> libVersions = null;

    public static Dictionary<ProjectType, int> LibVersions {
      get {
        if(libVersions != null) {
          return libVersions;
        }

        libVersions = new Dictionary<ProjectType, int>();

        foreach(var projectItem in QuavaVex.Digest.Lists.ProjectTypeList) {
          // The indexer overwrites rather than throws, so a repeated project type keeps the last
          // value.
          libVersions[projectItem.Project] = projectItem.Project.GetLibVersion();
        }

        return libVersions;
      }
    }
  }
}
