/*
 * Inserts one row that links a provider to a water-use point, with each model property as a
 * column.
 */
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Rel_IdPrestadora_IdAprovechamiento
    {
        public void agregar(MJ_Rel_IdPrestadora_IdAprovechamiento modelo) { AccesoDatos.Agregar("rel_idprestadora_idaprovechamiento", modelo); }
    }
}
