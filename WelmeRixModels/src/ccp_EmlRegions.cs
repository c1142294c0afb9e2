/*
 * Entity Framework entity tying a Guid key to a ccp_Regions row, an integer region code and an
 * IsActiveFact flag, with no logic of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_EmlRegions
    {
        public System.Guid Id { get; set; }
        public System.Guid RegionId { get; set; }
        public int RegionCode { get; set; }
        public bool IsActiveFact { get; set; }
    
        public virtual ccp_Regions ccp_Regions { get; set; }
    }
}
