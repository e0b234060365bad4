/*
 * Holds one vehicle row: name, number and type, optional AccId and DriverId, owner details, RTO,
 * and engine and chassis numbers. Only VehicleId is required.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.VehicleMst
{
    public partial class VehicleMst
    {
        public int VehicleId { get; set; }
        public string VehicleName { get; set; }
        public string VehicleNumber { get; set; }
        public string VehicleType { get; set; }
        public int? AccId { get; set; }
        public int? DriverId { get; set; }
        public string Owner { get; set; }
        public string Address { get; set; }
        public string MobNo { get; set; }
        public string RTO { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
