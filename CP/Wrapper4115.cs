/*
 * Pairs a Formulario4115 with a CredencialFormulario. GetObjectData stores only the form under the
 * key "F4115", and the SerializationInfo constructor reads it back from that same key, so these
 * two methods never carry the credential.
 */
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
using System;
using System.Runtime.Serialization;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP
{
    [Serializable]
    public class Wrapper4115 
    {

        public Wrapper4115()
        {
        }

        /// <summary>
        /// Restores only the form, so CredencialFormulario is left null after this constructor
        /// runs.
        /// </summary>
        public Wrapper4115(SerializationInfo informacion, StreamingContext contexto)
        {
            this.Formulario4115 = (Formulario4115)informacion.GetValue("F4115", typeof(Formulario4115));
        }

        private Formulario4115 formulario4115;
        public Formulario4115 Formulario4115
        {
            get { return formulario4115; }
            set { formulario4115 = value; }
        }


        private CredencialFormulario credencialFormulario;
        public CredencialFormulario CredencialFormulario
        {
            get { return credencialFormulario; }
            set { credencialFormulario = value; }
        }

         public void GetObjectData(SerializationInfo informacion, StreamingContext contexto)
        {
            // Keep this key identical to the one read in the constructor, since GetValue throws
            // when the name is absent.
            informacion.AddValue("F4115",Formulario4115);
        }

    }
}
