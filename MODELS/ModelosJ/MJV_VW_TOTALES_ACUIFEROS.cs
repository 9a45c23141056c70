/*
 * Holds per-aquifer totals of titles, water-use points, units and meters.
 */
namespace MODELS.ModelosJ
{
    public class MJV_VW_TOTALES_ACUIFEROS
    {
        public int IdAcuifero { get; set; }
        /// <summary>
        /// This is a separate column from IdAcuifero, because name matching ignores case but not
        /// underscores.
        /// </summary>
        public string Id_Acuifero { get; set; }
        public string Nom_Acui { get; set; }
        public int TotalTitulos { get; set; }
        public int TotalAprovechamientos { get; set; }
        public int TotalUnidades { get; set; }
        public int TotalMedidores { get; set; }
    }
}
