
/*
 * Defines a class with no fields and no behavior.
 */
namespace Ixdenex.app.Presenters
{
    public class DanteData
    {
        /// <summary>
        /// Constructor does no work.
        /// </summary>
        public DanteData() { }
    }
}
