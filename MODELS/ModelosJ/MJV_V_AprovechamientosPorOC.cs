/*
 * Links one water-use point to its OC, with the point's status.
 */
namespace MODELS.ModelosJ
{
    public class MJV_V_AprovechamientosPorOC
    {
        public int IdOc { get; set; }
        /// <summary>
        /// This maps separately from IdOc, because matching ignores case but keeps underscores.
        /// </summary>
        public int Id_Oc { get; set; }
        public string Nom_Oc { get; set; }
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int Estatus { get; set; }
    }
}
