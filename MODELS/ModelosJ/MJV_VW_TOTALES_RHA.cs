/*
 * Holds per-OC totals of titles, water-use points, units and meters.
 */
namespace MODELS.ModelosJ
{
    public class MJV_VW_TOTALES_RHA
    {
        public int IdOC { get; set; }
        /// <summary>
        /// This fills from the id_oc column, apart from IdOC, because matching keeps underscores.
        /// </summary>
        public int Id_Oc { get; set; }
        public string Nom_Oc { get; set; }
        public int TotalTitulos { get; set; }
        public int TotalAprovechamientos { get; set; }
        public int TotalUnidades { get; set; }
        public int TotalMedidores { get; set; }
    }
}
