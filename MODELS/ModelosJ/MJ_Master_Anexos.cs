/*
 * Annex record under a required IdTitulo, with Det_Anexo text, an int Estatus, optional supervisor
 * and validator ids, a Sustitucion number and two nullable validation dates.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Anexos
    {
        public int IdAnexo { get; set; }
        public int IdTitulo { get; set; }
        public string Det_Anexo { get; set; }
        public int? IdPrestadora { get; set; }
        public int Estatus { get; set; }
        public int? IdSupervisor { get; set; }
        public int? IdValidador { get; set; }
        public int? Sustitucion { get; set; }
        public DateTime? FechaValidacionSupervisor { get; set; }
        public DateTime? FechaValidacionUVA { get; set; }
    }
}
