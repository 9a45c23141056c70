/*
 * Holds a meter with its status, provider, brand, model and unit, each id paired with its text.
 */
namespace MODELS.ModelosJ
{
    public class MJV_VW_Master_Medidores
    {
        public int ID_Medidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int ID_Estatus { get; set; }
        public string DescripcionEstatus { get; set; }
        /// <summary>
        /// The nullable ids stay null when their columns are null, because Lista never sets them.
        /// </summary>
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdMarca { get; set; }
        public string Marca { get; set; }
        public int? IdModelo { get; set; }
        public string Modelo { get; set; }
        public int? IdUM { get; set; }
    }
}
