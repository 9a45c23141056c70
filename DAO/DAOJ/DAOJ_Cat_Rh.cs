/*
 * Adds rows to cat_rh and lists every row in id order, both through AccesoDatos.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Rh
    {
        const string Select = "SELECT * FROM cat_rh";

        public void agregar(MJ_Cat_Rh modelo) { AccesoDatos.Agregar("cat_rh", modelo); }

        public List<MJ_Cat_Rh> listaCatRH() { return AccesoDatos.Lista<MJ_Cat_Rh>(Select + " ORDER BY id"); }
    }
}
