/*
 * Chooses the exceptions manager by trace version: versions below 1060 get the pre-1060 rules, and
 * 1060 and above get the later ones.
 */
namespace Matrox.MilXmlParameterDictionary
{
    class ExceptionsManagerFactory
    {
        public ExceptionsManager createExceptionsManager(int traceVersion)
        {
            if(traceVersion < 1060)
            {
                return new ExceptionsManager_BeforeTraceVersion1060();
            }
            else
            {
                return new ExceptionsManager_AfterTraceVersion1060();
            }
        }
    }
}
