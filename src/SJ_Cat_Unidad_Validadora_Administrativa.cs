/*
 * Passes operations on the unidad validadora administrativa catalog to a
 * DAOJ_Cat_Unidad_Validadora_Administrativa, with a new instance built inside every method.
 * Models, ids and the name string go through unchanged, and lists or single models come back
 * exactly as the DAO returns them. With no fields, the calls have no shared state or required
 * order.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Unidad_Validadora_Administrativa
    {
        public void actualizar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_UnidadValidadora)
        {
            DAOJ_Cat_Unidad_Validadora_Administrativa dao = new DAOJ_Cat_Unidad_Validadora_Administrativa();
            dao.actualizar(mj_cat_UnidadValidadora);
        }

        public void agregar(MJ_Cat_Unidad_Validadora_Administrativa mj_cat_UnidadValidadora)
        {
            DAOJ_Cat_Unidad_Validadora_Administrativa dao = new DAOJ_Cat_Unidad_Validadora_Administrativa();
            dao.agregar(mj_cat_UnidadValidadora);
        }

        /// <summary>
        /// The id is forwarded without checking that a matching record exists. Any effect on
        /// dependent data is up to the DAO.
        /// </summary>
        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_Unidad_Validadora_Administrativa dao = new DAOJ_Cat_Unidad_Validadora_Administrativa();
            dao.eliminarPorId(Id);
        }

        public List<MJ_Cat_Unidad_Validadora_Administrativa> lista()
        {
            DAOJ_Cat_Unidad_Validadora_Administrativa dao = new DAOJ_Cat_Unidad_Validadora_Administrativa();
            return dao.lista();
        }

        /// <summary>
        /// Unlike several sibling services, listaPorId here has only the single-id form; there is
        /// no two-int overload.
        /// </summary>
        public List<MJ_Cat_Unidad_Validadora_Administrativa> listaPorId(int Id)
        {
            DAOJ_Cat_Unidad_Validadora_Administrativa dao = new DAOJ_Cat_Unidad_Validadora_Administrativa();
            return dao.listaPorId(Id);
        }

        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorId(int Id)
        {
            DAOJ_Cat_Unidad_Validadora_Administrativa dao = new DAOJ_Cat_Unidad_Validadora_Administrativa();
            return dao.obtenerPorId(Id);
        }

        /// <summary>
        /// Looks up by the nombreUnidadValidadora string exactly as given. No trimming or case
        /// change happens here.
        /// </summary>
        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorNombreUnidadValidadora(string nombreUnidadValidadora)
        {
            DAOJ_Cat_Unidad_Validadora_Administrativa dao = new DAOJ_Cat_Unidad_Validadora_Administrativa();
            return dao.obtenerPorNombreUnidadValidadora(nombreUnidadValidadora);
        }
    }
}
