/*
 * Entity class of three columns keyed by CertificateID alone, so each certificate has at most one
 * row and one status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_Certificates_stat
    {
        public int REGION { get; set; }
        [Key]
        public System.Guid CertificateID { get; set; }
        public int Status { get; set; }
    }
}
