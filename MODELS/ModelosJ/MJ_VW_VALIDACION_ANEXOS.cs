/*
 * Annex row joined with its titulo's Titulo and Concesionario and with the prestadora, supervisor
 * and validator names, plus Estatus, the supervisor validation date and an EnValidacion flag.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_VW_VALIDACION_ANEXOS
    {
        public int IdAnexo { get; set; }
        public int IdTitulo { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
        public string Det_Anexo { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdSupervisor { get; set; }
        public string NombreSupervisor { get; set; }
        public int? IdValidador { get; set; }
        public string NombreValidador { get; set; }
        public int Estatus { get; set; }
        public DateTime? FechaValidacionSupervisor { get; set; }
        /// <summary>
        /// Unlike MJ_Master_Anexos, this row has no UVA validation date and no Sustitucion;
        /// EnValidacion is a bool that defaults to false.
        /// </summary>
        public bool EnValidacion { get; set; }
    }
}
