/*
 * Holds a Formulario4116 together with a CredencialFormulario, and pairs a SerializationInfo
 * constructor with GetObjectData so that only the form is carried, under the key "F4116".
 */
using System;
using System.Runtime.Serialization;

using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP
{
    [Serializable()]
    public class Wrapper4116
    {
        private Formulario4116 formulario4116;

        private CredencialFormulario credencialFormulario;

        public Wrapper4116()
        { 
        }

        /// <summary>
        /// Reads back only the form that GetObjectData stores under the same key, so
        /// CredencialFormulario stays null on an instance built here.
        /// </summary>
        public Wrapper4116(SerializationInfo informacion, StreamingContext contexto)
        {
            this.Formulario4116 = (Formulario4116)informacion.GetValue("F4116", typeof(Formulario4116));
        }

        public Formulario4116 Formulario4116
        {
            get { return formulario4116; }
            set { formulario4116 = value; }
        }
        public CredencialFormulario CredencialFormulario
        {
            get { return credencialFormulario; }
            set { credencialFormulario = value; }
        }

        /// <summary>
        /// Writes only the form and leaves out the credential; renaming "F4116" here also requires
        /// the same change in the reading constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo informacion, StreamingContext contexto)
        {
            informacion.AddValue("F4116", this.Formulario4116);
        }
    }
}
