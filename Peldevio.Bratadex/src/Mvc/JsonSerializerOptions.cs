/*
 * Flag options combined with bitwise OR; each named value is its own bit, and All is a separate
 * bit rather than the union of the others.
 */
using System;

namespace Peldevio.Bratadex.Mvc
{
    [Flags]
    public enum JsonSerializerOptions
    {
        None = 0,
        EscapeBackSlash = 1,
        FormatDateTime = 2,
        EscapeDoubleSlashQuotes = 4,
        All = 8,
    }
}
