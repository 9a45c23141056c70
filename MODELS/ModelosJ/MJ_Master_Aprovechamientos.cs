/*
 * Aprovechamiento record keyed by the int IdAprovechamiento, with a text Id_Aprovechamiento and
 * nullable links to unit, titulo, anexo, prestadora, giro, grupo, use, Oc, Dl, state and aquifer.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Master_Aprovechamientos
    {
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdUM { get; set; }
        public int? IdTitulo { get; set; }
        public int? IdAnexo { get; set; }
        public int? IdPrestadora { get; set; }
        public int? IdGiro { get; set; }
        public int? IdGrupo { get; set; }
        public int? IdTipoUso { get; set; }
        public int? IdOc { get; set; }
        public int? IdDl { get; set; }
        public int? IdEdo { get; set; }
        public int? IdAcuifero { get; set; }
        /// <summary>
        /// Latitud and Longitud are non-nullable doubles, so a position that was never set reads as
        /// 0, 0.
        /// </summary>
        public double Latitud { get; set; }
        public double Longitud { get; set; }
        public int Estatus { get; set; }
        public int? Sustitucion { get; set; }
    }
}
