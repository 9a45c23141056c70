/*
 * Holds per-state totals of titles, water-use points, units and meters.
 */
namespace MODELS.ModelosJ
{
    public class MJV_VW_TOTALES_ESTADOS
    {
        public int IdEdo { get; set; }
        /// <summary>
        /// Clv_Edo is a text key, separate from the numeric IdEdo.
        /// </summary>
        public string Clv_Edo { get; set; }
        public string Estado { get; set; }
        public int TotalTitulos { get; set; }
        public int TotalAprovechamientos { get; set; }
        public int TotalUnidades { get; set; }
        public int TotalMedidores { get; set; }
    }
}
