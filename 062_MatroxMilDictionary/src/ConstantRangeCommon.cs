/*
 * Wraps a constant-range value and checks whether its range can be used. IsConstantRangeValid
 * returns false if the RangeObject, its Formula or the formula's ZVariables is null, or if there
 * is more than one Z variable. It returns true otherwise, including when there are zero Z
 * variables.
 */
namespace Matrox.MilDictionary
{
	public class ConstantRangeCommon
	{
		private Interfaces.IValueConstantRange _constantRange;
		public ConstantRangeCommon(Interfaces.IValueConstantRange constantRange)
		{
			_constantRange = constantRange;
		}
		internal bool IsConstantRangeValid()
		{
			bool isValid = true;

			if (_constantRange.RangeObject == null)
			{
				isValid = false;
			}
			else if (_constantRange.RangeObject.Formula == null)
			{
				isValid = false;
			}
			else if (_constantRange.RangeObject.Formula.ZVariables == null)
			{
				isValid = false;
			}
			else if (_constantRange.RangeObject.Formula.ZVariables.Count > 1)
			{
				isValid = false;
			}

			return isValid;
		}
	}
}
