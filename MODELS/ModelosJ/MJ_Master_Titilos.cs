/*
 * Title record with Titulo, Concesionario and RFC text, an optional prestadora, supervisor,
 * validator and Sustitucion, an int Estatus, and nullable dates for supervisor validation, UVA
 * validation and UVA rejection.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Titilos
    {
        public int IdTitulo { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
        public string RFC { get; set; }
        public int? IdPrestadora { get; set; }
        public int? IdSupervisor { get; set; }
        public int? IdValidador { get; set; }
        public int Estatus { get; set; }
        /// <summary>
        /// TituloValidacion and Determinante are free text alongside Titulo and are not keys here.
        /// </summary>
        public string TituloValidacion { get; set; }
        public string Determinante { get; set; }
        public int? Sustitucion { get; set; }
        public DateTime? FechaValidacionSupervisor { get; set; }
        public DateTime? FechaValidacionUVA { get; set; }
        public DateTime? FechaRechazoUVA { get; set; }
    }
}
