// Stand-in for the WelraVan component's XP look-and-feel class (_xnGuiXP). There is no Windows GUI
// here: it answers from a stand-in screen, and the drawing, theming, position and window-lock calls
// have no window system to act on, so they return leaving their arguments as they came.
namespace WelraVan
{
    public class xnGuiXPClass : _xnGuiXP
    {
        private readonly int m_width;
        private readonly int m_height;
        private readonly int m_dpi;

        public xnGuiXPClass(int width, int height, int dpi)
        {
            m_width = width;
            m_height = height;
            m_dpi = dpi;
        }

        public string xnWhoCreatedMe()
        {
            return "xnGuiXPClass stand-in (WelraVan.Stubs)";
        }

        public bool xnXPInterfaceActive()
        {
            return false;
        }

        public bool xnInitCommonControls()
        {
            return true;
        }

        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical)
        {
        }

        public void xnMakeTransparentControl(ref object fControls)
        {
        }

        public void xnPreparaTabs(ref object objForm, int lBckColor, bool bResize)
        {
        }

        public void xnPreparaTabsDeprecated(ref object objForm, int lBckColor, bool bResize)
        {
        }

        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart)
        {
        }

        public int xnGetFontsDPI()
        {
            return m_dpi;
        }

        public double xnGetAspectRatio()
        {
            return (double)m_width / m_height;
        }

        /// <summary>As GetSystemMetrics, 0 for an index it does not know.</summary>
        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric)
        {
            switch (iMetric)
            {
                case xn_eSystemMetrics.SM_CXSCREEN:
                    return m_width;
                case xn_eSystemMetrics.SM_CYSCREEN:
                    return m_height;
                default:
                    return 0;
            }
        }

        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop)
        {
        }

        public void xnLockWindow(int hWnd)
        {
        }

        public void xnUnlockWindow()
        {
        }
    }
}
