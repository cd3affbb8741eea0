/*
 * Adds a shared logger and a parameterless delegate type to the partial form class.
 */
using System.Windows.Forms;
using System.Reflection;
using Ionic.Zip;
using System.Linq.Expressions;

using Ber.ElozoEviDB;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Named after the declaring type, found by reflection when the class loads.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();

        
    }
}
