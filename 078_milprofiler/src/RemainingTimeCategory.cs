/*
 * A StatCategory that passes its title twice, plus a true flag, to the base.
 */
using System.Collections.Generic;

namespace milprofiler
{
    class RemainingTimeCategory : StatCategory
    {
        public RemainingTimeCategory(string title, List<TraceElement> TheElements)
            : base(title, title, true, TheElements)
        { }
    }
}
