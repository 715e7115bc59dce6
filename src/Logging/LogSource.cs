/*
 * Declares the LogSource enum, whose only member is UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public enum LogSource
    {
        UNKNOWN,
    }
}
