/*
 * Holds an installed meter with its brand, model, unit, logger, provider, water-use point, title,
 * OC, DL and coordinates.
 */
namespace MODELS.ModelosJ
{
    public class MJV_V_MedidoresInstaladosNMX
    {
        public int ID_Medidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int? IdMarca { get; set; }
        public int? IdModelo { get; set; }
        public int IdUM { get; set; }
        public int? Id_Logs { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
        public int? IdOC { get; set; }
        public string Nom_Oc { get; set; }
        public int? IdDL { get; set; }
        public string Nom_Dl { get; set; }
        /// <summary>
        /// These coordinates are nullable, so a null column leaves them null instead of 0.
        /// </summary>
        public double? Latitud { get; set; }
        public double? Longitud { get; set; }
        /// <summary>
        /// Estatus is not nullable, so a null column leaves 0.
        /// </summary>
        public int Estatus { get; set; }
    }
}
