/*
 * Composite key of IndiceDedo and Matricula whose equality and hash use both values, so separately
 * built keys with the same pair match.
 */
using System;

namespace MapeamentoOR
{
[Serializable]
	public class BiometricaPK
	{
		//Constructors

		public BiometricaPK() {}

		//Properties

		private int indiceDedo;
		public virtual int IndiceDedo
		{
			get
			{
				return this.indiceDedo;
			}
			set
			{
				this.indiceDedo = value;
			}
		}
		private long _matricula;
		public virtual long Matricula
		{
			get
			{
				return this._matricula;
			}
			set
			{
				this._matricula = value;
			}
		}

		public override bool Equals(object obj)
		{
			if (this == obj)  return true;
			// Requires an exact type match, so a subclass instance never equals a base instance.
			if ((obj == null) || (obj.GetType() != this.GetType()))	return false;

			BiometricaPK castOther = (BiometricaPK)obj; 

			return castOther.IndiceDedo == this.IndiceDedo && castOther.Matricula == this.Matricula;
		}

		public override int GetHashCode()
		{   
			// Equal keys always hash alike, since both methods use the same two values.
			return this.IndiceDedo.GetHashCode() ^ this.Matricula.GetHashCode();
		}
	}
}
