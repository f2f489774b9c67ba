// The Visual Basic "My" default form instance that Main starts: MCode.My.MyProject.Forms.frmExample
// gives the one frmExample of the program, creating it again once it was disposed.
namespace MCode.My
{
    internal static class MyProject
    {
        internal static class Forms
        {
            private static global::MCode.frmExample m_frmExample;

            internal static global::MCode.frmExample frmExample
            {
                get
                {
                    if (m_frmExample == null || m_frmExample.IsDisposed)
                    {
                        m_frmExample = new global::MCode.frmExample();
                    }
                    return m_frmExample;
                }
            }
        }
    }
}
