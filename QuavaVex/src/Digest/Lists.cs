/*
 * Exposes enum values as lists of small wrapper structs, each pairing an enum value with a name
 * behind read-only properties. The list properties hand EnumHelper a lambda that builds the
 * matching struct from an enum value.
 */
namespace QuavaVex.Digest {
  using System;
  using System.Collections.Generic;

  using QuavaVex.Digest.Enumerators;
  using QuavaVex.Digest.Extensions;

  public static partial class Lists {
    /// <summary>
    /// Nothing is cached here: every read calls EnumHelper again, unlike Dictionaries.LibVersions,
    /// which keeps its first result.
    /// </summary>
    public static List<AppealType> AppealTypeList {
      get { return EnumHelper.GetListOfContestType<AppealType>(e => new AppealType(e)); }
    }

    public static List<LicenseType> LicenseTypeList {
      get { return EnumHelper.GetListOfContestType<LicenseType>(e => new LicenseType(e)); }
    }

    public static List<SubjectType> SubjectTypeList {
      get { return EnumHelper.GetListOfContestType<SubjectType>(e => new SubjectType(e)); }
    }

    public static List<TestType> TestTypeList {
      get { return EnumHelper.GetListOfContestType<TestType>(e => new TestType(e)); }
    }

    public static List<ProjectType> ProjectTypeList {
      get { return EnumHelper.GetListOfContestType<ProjectType>(e => new ProjectType(e)); }
    }

    public partial struct AppealType {
      string name;
      /// <summary>
      /// Inside Lists the name AppealType means this struct, so the wrapped enum is named with its
      /// full namespace; LicenseType and ProjectType do the same.
      /// </summary>
      QuavaVex.Digest.Enumerators.AppealType type;

      public QuavaVex.Digest.Enumerators.AppealType Type => type;
      public string Name => name;
    }

    public partial struct LicenseType {
      string name;
      QuavaVex.Digest.Enumerators.LicenseType type;

      public QuavaVex.Digest.Enumerators.LicenseType LicType => type;
      public string Name => name;
    }

    public partial struct SubjectType {
      string name;
      /// <summary>
      /// No nested type shares this name, so the enum needs no namespace.
      /// </summary>
      SubjectsEnumGIA9 type;

      public QuavaVex.Digest.Enumerators.SubjectsEnumGIA9 Type => type;
      public string Name => name;
    }
    public partial struct TestType {
      string name;
      TestTypeNS type;

      /// <summary>
      /// The wrapped value is exposed as Type, LicType, TType or Project depending on the struct,
      /// so callers must use each struct's own name.
      /// </summary>
      public QuavaVex.Digest.Enumerators.TestTypeNS TType => type;
      public string Name => name;
    }

    public partial struct ProjectType {
      string name;
      QuavaVex.Digest.Enumerators.ProjectType type;

      public QuavaVex.Digest.Enumerators.ProjectType Project => type;
      public string Name => name;
    }
  }
}
