/*
 * Has the same fields as MJ_Master_Mantenimiento: IdUM, Fecha, TipoEvento, an optional
 * IdPrestadora and Descripcion.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_MantenimientoHistoricos
    {
        public int IdUM { get; set; }
        public DateTime Fecha { get; set; }
        public int TipoEvento { get; set; }
        public int? IdPrestadora { get; set; }
        public string Descripcion { get; set; }
    }
}
