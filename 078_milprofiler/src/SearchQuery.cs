/*
 * Describes one search criterion that can be serialized, copied and turned into a one-line
 * description. The description joins the trace type, feature and comparison, then the value field
 * that fits the comparison kind, then the thread scope.
 */
using System;
using System.Linq;
using System.Text;

namespace milprofiler
{
    [Serializable]
    class SearchQuery : ICloneable
    {
        public TraceElement.TraceTypes Type;
        public string FeatureName;
        public string ComparisonName;
        public string ComparisonType;
        public string ComboValue;
        public string TextValue;
        public double NumberValue;
        public double NumberValueStart;
        public double NumberValueEnd;
        public int ThreadId;

        public object Clone()
        {
            // Gives a shallow copy; because every field is an enum, string or number, assigning to
            // the copy's fields leaves the original unchanged.
            return this.MemberwiseClone();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} {1} {2} ", Type.ToString(), FeatureName, ComparisonName);

            // Parameter-name searches on MIL functions always show ComboValue, whatever
            // ComparisonType holds.
            if((Type == TraceElement.TraceTypes.MIL_FUNCTION) && (FeatureName == Properties.Resources.Search_Parameter_Name))
            {
                builder.AppendFormat("'{0}'", ComboValue);
            }
            else
            {
                // A null or unlisted ComparisonType matches no case, so no value is appended.
                switch(ComparisonType)
                {
                    case "Numeric":
                        builder.Append(NumberValue);
                        break;

                    case "Text":
                    case "TextContainsIs":
                    case "TextConstainsOnly":
                        builder.AppendFormat("'{0}'", TextValue);
                        break;

                    case "Range":
                        builder.AppendFormat("{0} {1} {2} {3}", Properties.Resources.Search_Description_Of, NumberValueStart, Properties.Resources.TraceElement_TimeDescription_to, NumberValueEnd);
                        break;
                }
            }

            // A negative ThreadId means the search covers any thread; a non-negative one is cast
            // to UInt32 before formatting.
            if(ThreadId < 0)
            {
                builder.AppendFormat(" {0} {1}", Properties.Resources.Window_Search_On, Properties.Resources.Search_ParameterDetails_AnyThread);
            }
            else
            {
                builder.AppendFormat(" {0} {1} {2}", Properties.Resources.Window_Search_On, Properties.Resources.Search_ParameterDetails_ThreadId, MathHelper.ThreadToString((UInt32)ThreadId));
            }

            return builder.ToString();
        }
    }
}
