using System;
using System.Collections.Generic;

namespace KimUtils.Rsa
{
    /// <summary>
    /// RSA package contract: the members of KimRSA.
    /// </summary>
    public interface IVariantRSA
    {
        int SubjectCode { get; set; }
        List<KimToVariant> KimToVariant { get; set; }
        DateTime ExamDate { get; set; }
        int Region { get; set; }
        Byte[] encriptedData { get; set; }
        String CRC { get; set; }
    }

    /// <summary>
    /// KIM number to variant link: the members of KimToVariant.
    /// </summary>
    public interface IKimToVariant
    {
        String KimNo { get; set; }
        Int32 VariantCode { get; set; }
        List<Blank> Blanks { get; set; }
    }
}
