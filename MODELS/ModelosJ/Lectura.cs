/*
 * Holds one dated reading, with the value kept as a decimal.
 */
using System;

namespace MODELS.ModelosJ
{
    public class Lectura
    {
        public DateTime Fecha { get; set; }
        public decimal Valor { get; set; }
    }
}
