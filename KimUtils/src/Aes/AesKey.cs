/*
 * Declares data shapes for AES-protected variant data: a protobuf-serializable key record with an
 * IV and key bytes, and a contract for a variant record with exam metadata, key bytes, encrypted
 * data and a CRC string.
 */
namespace KimUtils.Aes;

using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using KimUtils.Rsa;
using ProtoBuf;
using System.Xml.Serialization;
using KimUtils.Csv.Interfaces;

[Serializable]
[ProtoContract]
public class AesKey
{
    /// <summary>
    /// Protobuf tags 1 and 2 fix the wire layout, so changing them breaks reading previously
    /// serialized keys.
    /// </summary>
    [ProtoMember(1)] public byte[] InitializationVector;
    [ProtoMember(2)] public byte[] key;
}
public interface IVariantAES
{
    public int SubjectCode { get; set; }
    public string SubjectName { get; set; }
    public List<KimToVariant> KimToVariant { get; set; }
    public DateTime ExamDate { get; set; }
    public int Region { get; set; }
    public int TestType { get; set; }
    public byte[] AesKey { get; set; }
    public byte[] aesEncriptedData { get; set; }
    public string CRC { get; set; }
}
