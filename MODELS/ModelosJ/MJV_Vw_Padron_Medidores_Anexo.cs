/*
 * Flat row that ties a meter, ID_Medidor with its Serie_Medidor text, to its IdUM and to its
 * optional log, prestadora, aprovechamiento, titulo and anexo, each given as an id and its text.
 */
namespace MODELS.ModelosJ
{
    public class MJV_Vw_Padron_Medidores_Anexo
    {
        public int IdUM { get; set; }
        public int ID_Medidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int? Id_Logs { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdAprovechamiento { get; set; }
        /// <summary>
        /// The text key sits beside the nullable int IdAprovechamiento; the two have different
        /// types, so one cannot stand in for the other.
        /// </summary>
        public string Id_Aprovechamiento { get; set; }
        public int? IdTitulo { get; set; }
        public string Titulo { get; set; }
        public int? IdAnexo { get; set; }
        public string Det_Anexo { get; set; }
        public int Estatus { get; set; }
    }
}
