/*
 * Holds one logger reading together with its unit, meter, water-use point, title, Giro, Grupo,
 * use, OC, aquifer and state.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_LecturasPorAprovechamiento
    {
        /// <summary>
        /// IdLog, Fecha, Lectura, IdUM and IdAprovechamiento are not nullable, so a null column
        /// leaves their default value.
        /// </summary>
        public int IdLog { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Lectura { get; set; }
        public int IdUM { get; set; }
        public int? IdMedidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdTitulo { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
        public int? IdGiro { get; set; }
        public string Giro { get; set; }
        public int? IdGrupo { get; set; }
        public string Grupo { get; set; }
        public int? IdTipoUso { get; set; }
        public string Uso { get; set; }
        public int? IdOc { get; set; }
        /// <summary>
        /// Id_Oc and IdOc fill from different columns, because name matching ignores case but not
        /// underscores.
        /// </summary>
        public int? Id_Oc { get; set; }
        public string Nom_Oc { get; set; }
        public int? IdAcuifero { get; set; }
        /// <summary>
        /// Id_Acuifero is a text key, separate from the numeric IdAcuifero.
        /// </summary>
        public string Id_Acuifero { get; set; }
        public string Nom_Acui { get; set; }
        public int? IdEdo { get; set; }
        public string Clv_Edo { get; set; }
        public string Estado { get; set; }
    }
}
