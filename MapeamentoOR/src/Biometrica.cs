/*
 * Pairs a byte-array template with a BiometricaPK composite key, exposing both as virtual
 * read-write properties with no validation.
 */
using System;
using System.Data.SqlClient;

namespace MapeamentoOR
{
	[Serializable]
	public class Biometrica
	{
		//Constructors

		public Biometrica() {}

		//Properties

		private byte[] _template;
		public virtual byte[] Template
		{
			get
			{
				return this._template;
			}
			set
			{
				this._template = value;
			}
		}
		/// <summary>
		/// Stays null until a key is assigned.
		/// </summary>
		private BiometricaPK _codigoPK = null;
		public virtual BiometricaPK CodigoPK
		{
			get
			{
				return this._codigoPK;
			}
			set
			{
				this._codigoPK = value;
			}
		}
	}
}
