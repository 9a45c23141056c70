/*
 * Meter-type entry; a non-null FechaFin puts it in listaFechaFinNoNula.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_TipoMedidor
    {
        public int Id { get; set; }
        public string TipoMedidor { get; set; }
        public DateTime? FechaFin { get; set; }
    }
}
