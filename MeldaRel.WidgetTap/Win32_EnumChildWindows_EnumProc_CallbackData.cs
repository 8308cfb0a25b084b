/*
 * Carries a result list and a parent handle through a child-window enumeration callback.
 */
using System;
using System.Collections;

internal struct Win32_EnumChildWindows_EnumProc_CallbackData
{
	public ArrayList list;
	public IntPtr parent;
}
