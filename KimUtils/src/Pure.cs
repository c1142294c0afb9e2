/*
 * Declares a contract for loading records and querying them by subject, region, date and variant,
 * plus a static serializer class that holds only a private lock object.
 */
namespace KimUtils;

using KimUtils.Rsa;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using ProtoBuf;
using KimUtils.Aes;

public interface IVariableEncriptionInformation
{
    List<string> Load(string path);

    int GetRecordsCount();
    List<DateTime> GetDatesToSubjectList(int subject, int region);
    List<int> GetSubjectsList(List<int> variant);
    List<int> GetVariantList(int subject, int region, DateTime date);
    List<int> GetRegions();
    List<KimToVariant> GetKimToVariant(int variant, int region);
    string GetAnyForDateSubjectVariant(DateTime examDate, int subjectCode, int variantCode);
    List<string> GetFilesList();
    List<string> CheckKimNombers();
    List<int> GetTestType();
}

public static class PureSerializer
{
    /// <summary>
    /// Being static and readonly, this is one lock object shared process-wide by every caller of
    /// the class.
    /// </summary>
    private static readonly object syncRoot = new object();//Заглушка для защиты кода от потооков
}
