// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
//  NativeCppClass
unsafe internal partial struct HKEY__
{
}

//  NativeCppClass
unsafe internal partial struct _EXCEPTION_POINTERS
{
}

//  NativeCppClass
unsafe internal partial struct _RTL_CRITICAL_SECTION
{
}

//  NativeCppClass
unsafe internal partial struct _s__ThrowInfo
{
}

//  NativeCppClass
unsafe internal partial struct tagVARIANT
{
}
