/*
 * Lists and looks up rows of cat_titulos_validar through AccesoDatos. A row is identified by the
 * pair of titulo_validar and idprestadora.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Titulos_Validar
    {
        const string Select = "SELECT * FROM cat_titulos_validar";

        public List<MJ_Cat_Titulos_Validar> lista() { return AccesoDatos.Lista<MJ_Cat_Titulos_Validar>(Select + " ORDER BY titulo_validar, idprestadora"); }

        public MJ_Cat_Titulos_Validar obtenerTituloValidar(string titulo_Validar, int idPrestadora) { return AccesoDatos.Obtener<MJ_Cat_Titulos_Validar>(Select + " WHERE titulo_validar = @p0 AND idprestadora = @p1", titulo_Validar, idPrestadora); }
    }
}
