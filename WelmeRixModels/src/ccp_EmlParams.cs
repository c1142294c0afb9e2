/*
 * Holds one row of tuning values as an Entity Framework entity: periods for two recurring jobs,
 * percentage and speed factors, an on/off switch and four optional start timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_EmlParams
    {
        public System.Guid Id { get; set; }
        /// <summary>
        /// Plain integers, so the class enforces no range, and zero or negative periods are stored
        /// as given.
        /// </summary>
        public int CreateBlanksPeriodSec { get; set; }
        public int CheckBlanksPeriodSec { get; set; }
        public double BlanksCountPerc { get; set; }
        public double ErrExpectedPercentOfBlanks { get; set; }
        public double CheckSpeedFactor { get; set; }
        public double SpeedFactor { get; set; }
        public bool IsEnabled { get; set; }
        public Nullable<System.DateTime> CheckTimeoutAndDeadlineLastTimeStart { get; set; }
        public Nullable<System.DateTime> UpdateCrossPingAndStatusBlanksLastTimeStart { get; set; }
        public Nullable<System.DateTime> CheckBlanksLastTimeStart { get; set; }
        public Nullable<System.DateTime> CreateBlanksLastTimeStart { get; set; }
    }
}
