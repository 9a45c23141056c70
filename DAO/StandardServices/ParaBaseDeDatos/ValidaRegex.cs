using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DAO.StandardServices.ParaBaseDeDatos
{
    /// <summary>
    /// Collects one check per value; validacion throws one exception that names every failed
    /// check. A null value, or an unset char, passes.
    /// </summary>
    public class ValidaRegex
    {
        readonly List<string> fallas = new List<string>();

        void revisa(string nombre, object valor, bool paso)
        {
            if (valor != null && !paso)
                fallas.Add(nombre + "(" + valor + ")");
        }

        /// <summary>Whole numbers without sign: ids and counters are never negative.</summary>
        public void enteros(int? valor)
        {
            revisa("enteros", valor, valor != null && Regex.IsMatch(valor.Value.ToString(CultureInfo.InvariantCulture), "^[0-9]+$"));
        }

        public void enterosPositivos(int? valor)
        {
            revisa("enterosPositivos", valor, valor != null && Regex.IsMatch(valor.Value.ToString(CultureInfo.InvariantCulture), "^0*[1-9][0-9]*$"));
        }

        /// <summary>A calendar date of the years 1900 to 2099; the unset DateTime fails.</summary>
        public void fecha(DateTime? valor)
        {
            revisa("fecha", valor, valor != null && Regex.IsMatch(valor.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                "^(19|20)[0-9]{2}-(0[1-9]|1[0-2])-(0[1-9]|[12][0-9]|3[01])$"));
        }

        /// <summary>Refuses text that carries SQL: quotes, ;, comment markers or statement keywords.</summary>
        public void generalSQLInjection(string valor)
        {
            revisa("generalSQLInjection", valor, valor != null && !Regex.IsMatch(valor,
                @"['""`;]|--|/\*|\*/|\b(select|insert|update|delete|drop|alter|create|truncate|exec|execute|union|grant|revoke)\b",
                RegexOptions.IgnoreCase));
        }

        public void letrasYNumeros(string valor)
        {
            revisa("letrasYNumeros", valor, valor != null && Regex.IsMatch(valor, @"^[\p{L}0-9]*$"));
        }

        public void letrasYNumeros(char valor)
        {
            letrasYNumeros(valor == default(char) ? null : valor.ToString());
        }

        public void validacion()
        {
            if (fallas.Count > 0)
                throw new ArgumentException("Valores no validos: " + string.Join(", ", fallas));
        }
    }
}
