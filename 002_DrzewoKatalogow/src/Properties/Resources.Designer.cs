namespace DrzewoKatalogow.Properties
{
    using System.Reflection;
    using System.Resources;
    using System.Globalization;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    /// <summary>
    ///  A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager _resMgr;

        private static CultureInfo _resCulture;

        internal Resources()
        {
        }

        /// <summary>
        ///  Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if ((_resMgr == null))
                {
                    ResourceManager temp = new ResourceManager("DrzewoKatalogow.Properties.Resources", typeof(Resources).Assembly);
                    _resMgr = temp;
                }

                return _resMgr;
            }
        }

        /// <summary>
        ///  Overrides the current thread's CurrentUICulture property for all
        ///  resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return _resCulture;
            }

            set
            {
                _resCulture = value;
            }
        }
    }
}
