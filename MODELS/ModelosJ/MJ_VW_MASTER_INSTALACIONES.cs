/*
 * MJ_MASTER_INSTALACIONES row widened with readable text: it has the same Id, validation flags and
 * Estatus, and adds the text aprovechamiento key, IdUM, Titulo, and the prestadora, supervisor and
 * validating-unit names.
 */
namespace MODELS.ModelosJ
{
    public class MJ_VW_MASTER_INSTALACIONES
    {
        public int Id { get; set; }
        public int? IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdUM { get; set; }
        public int? IdTitulo { get; set; }
        public string Titulo { get; set; }
        /// <summary>
        /// The prestadora id is named IdPs here, where MJ_MASTER_INSTALACIONES calls it
        /// IdPrestadora.
        /// </summary>
        public int? IdPs { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdSupervisor { get; set; }
        public string NombreSupervisor { get; set; }
        public int? IdUVA { get; set; }
        public string NombreUnidadValidadora { get; set; }
        public bool ValidacionSupervisor { get; set; }
        public bool ValidacionUVA { get; set; }
        public int Estatus { get; set; }
    }
}
