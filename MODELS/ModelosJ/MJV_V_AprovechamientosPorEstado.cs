/*
 * Links one water-use point to its state, with the point's status.
 */
namespace MODELS.ModelosJ
{
    public class MJV_V_AprovechamientosPorEstado
    {
        public int IdEdo { get; set; }
        public string Clv_Edo { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// IdAprovechamiento is numeric, while Id_Aprovechamiento is a text key.
        /// </summary>
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int Estatus { get; set; }
    }
}
