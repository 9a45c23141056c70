/*
 * History row with an Id, Descripcion text and a Fecha that may be null.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_General_Historicos
    {
        public int Id { get; set; }
        public DateTime? Fecha { get; set; }
        public string Descripcion { get; set; }
    }
}
