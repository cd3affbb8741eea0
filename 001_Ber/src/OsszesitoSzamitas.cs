/*
 * Adds one VALLAL-typed field, vallalat, to the partial OsszesitoSzamitas class.
 */
using log4net;

namespace Ber
{
    partial class OsszesitoSzamitas
    {
        VALLAL vallalat;
    }
}
