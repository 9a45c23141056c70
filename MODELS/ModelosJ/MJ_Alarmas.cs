/*
 * Alarm row linking Tipo and Descripcion text to an ID_LOGS at a required Fecha.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Alarmas
    {
        public int ID_LOGS { get; set; }
        public DateTime Fecha { get; set; }
        public string Tipo { get; set; }
        public string Descripcion { get; set; }
    }
}
