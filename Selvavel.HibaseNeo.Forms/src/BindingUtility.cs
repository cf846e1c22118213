/*
 * Copies or applies values in an ActiveReports SectionReport, depending on a boolean report field.
 * FetchUpdate reads the field named by Check. UpdateFieldValue copies the Value field into
 * whichever target list that check selects. UpdateProperty uses reflection to set a named property
 * on report members, choosing between two supplied values. BindData holds a single decimal that
 * cannot be changed after construction.
 */
using System.Reflection;

using GrapeCity.ActiveReports;

namespace Selvavel.HibaseNeo.Forms
{
    public class FetchUpdate
    {
        private string Check;
        private string Value;
        private string[] TrueUpdates;
        private string[] FalseUpdates;

        public FetchUpdate(string check, string value,
            string[] trueUpdates, string[] falseUpdates = null)
        {
            Check = check;
            Value = value;
            TrueUpdates = trueUpdates;
            FalseUpdates = falseUpdates;
        }
        public void UpdateFieldValue(SectionReport report)
        {
            // The Check field's value is unboxed straight to bool, so a null or non-bool value
            // throws here, before either list is touched. A null target list for the chosen branch
            // means no field is written.
            if ((bool)report.Fields[Check].Value)
            {
                if (TrueUpdates != null)
                {
                    foreach (string target in TrueUpdates)
                    {
                        // Every target in the list gets the same source value, read again from the
                        // Value field on each pass.
                        report.Fields[target].Value = report.Fields[Value].Value;
                    }
                }
            }
            else
            {
                if (FalseUpdates != null)
                {
                    foreach (string target in FalseUpdates)
                    {
                        report.Fields[target].Value = report.Fields[Value].Value;
                    }
                }
            }
        }
        /// <summary>
        /// Walks only TrueUpdates, whatever the check says. Each name is looked up as an instance
        /// field of the report's runtime type, public or not. Names that don't resolve, hold null,
        /// or lack the property are skipped.
        /// </summary>
        public void UpdateProperty(SectionReport report, string propertyName, object trueValue, object falseValue)
        {
            foreach (string target in TrueUpdates)
            {
                // DeclaredOnly limits the lookup to fields declared on the report's own class, so
                // fields inherited from a base class are not found.
                FieldInfo fieldInfo = report.GetType().GetField(target,
                                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                            BindingFlags.DeclaredOnly);
                if (fieldInfo != null)
                {
                    object obj = fieldInfo.GetValue(report);
                    if ( obj != null )
                    {
                        PropertyInfo propertyInfo = obj.GetType().GetProperty(propertyName);
                        if (propertyInfo != null)
                        {
                            // The check is read per target, and all targets receive the same
                            // choice of trueValue or falseValue.
                            propertyInfo.SetValue(obj, (bool)report.Fields[Check].Value ? trueValue : falseValue, null);
                        }
                    }
                }
            }
        }
    }


    public class BindData
    {
        public decimal Data { get; private set; }
        public BindData(decimal value)
        {
            this.Data = value;
        }
    }

}
