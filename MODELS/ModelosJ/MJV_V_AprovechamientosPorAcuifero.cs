/*
 * Links one water-use point to its aquifer, with the point's status.
 */
namespace MODELS.ModelosJ
{
    public class MJV_V_AprovechamientosPorAcuifero
    {
        public int IdAcuifero { get; set; }
        public string Id_Acuifero { get; set; }
        public string Nom_Acui { get; set; }
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        /// <summary>
        /// A null status column leaves 0.
        /// </summary>
        public int Estatus { get; set; }
    }
}
