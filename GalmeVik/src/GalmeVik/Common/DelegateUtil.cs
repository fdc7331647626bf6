/*
 * A delegate that takes its Boolean by ref, so the target can change the value the caller sees.
 */
using System;

namespace GalmeVik.Common
{
    internal delegate void BooleanSettingDelegate(ref Boolean new_value);

}
