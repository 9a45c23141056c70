/*
 * Row for one file name, with its Origen and Resultadoproceso text and nullable file and process
 * dates.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_BitacoraArchivos
    {
        public string Nombrearchivo { get; set; }
        public DateTime? Fechaarchivo { get; set; }
        public string Origen { get; set; }
        public string Resultadoproceso { get; set; }
        public DateTime? Fechaproceso { get; set; }
    }
}
