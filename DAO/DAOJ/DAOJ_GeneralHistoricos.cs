/*
 * Appends to and reads the generalhistoricos table through the static AccesoDatos helper; lista
 * returns every row ordered by id, lowest id first.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_GeneralHistoricos
    {
        /// <summary>Id is made by the database.</summary>
        public void agregar(MJ_General_Historicos modelo) { AccesoDatos.Agregar("generalhistoricos", modelo, "Id"); }

        public List<MJ_General_Historicos> lista() { return AccesoDatos.Lista<MJ_General_Historicos>("SELECT * FROM generalhistoricos ORDER BY id"); }
    }
}
