/*
 * Entity for one connection on a charger, with its type, status, electrical ratings and speed.
 * Amps, voltage, power and Quantity are all nullable, so code that reads them must handle missing
 * values.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public class ChargerConnection
    {
        public long Id { get; set; }
        public string ChargerUuId { get; set; }
        public string ConnectionTypeFormalName { get; set; }
        public string ConnectionTypeTitle { get; set; }
        public string ConnectionStatusTitle { get; set; }
        public Nullable<decimal> ConnectionAmps { get; set; }
        public Nullable<decimal> ConnectionVoltage { get; set; }
        public Nullable<decimal> ConnectionPowerkW { get; set; }
        public string ConnectionCurrentTypeTitle { get; set; }
        public string ConnectionSpeed { get; set; }
        public Nullable<int> Quantity { get; set; }
    
        public virtual ChargersApi ChargersApi { get; set; }
    }
}
