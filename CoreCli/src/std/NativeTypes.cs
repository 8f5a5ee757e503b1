// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace std
{
  //  NativeCppClass
  unsafe internal partial struct _Container_base0
  {
  }

  //  NativeCppClass
  unsafe internal partial struct _Exception_ptr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct _Iterator_base0
  {
  }

  //  NativeCppClass
  unsafe internal partial struct _Iterator_base12
  {
  }

  //  NativeCppClass
  unsafe internal partial struct _Lockit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct _Nonscalar_ptr_iterator_tag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct _Scalar_ptr_iterator_tag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ax
  {
    public byte* _Myptr;
  }

  //  NativeCppClass
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
  unsafe internal partial struct cq
  {
    [System.Runtime.InteropServices.FieldOffset(16)] public uint _Mysize;
    [System.Runtime.InteropServices.FieldOffset(20)] public uint _Myres;
  }

  //  NativeCppClass
  unsafe internal partial struct cs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct da
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dt
  {
    public byte* _Myfirst;
    public byte* _Mylast;
    public byte* _Myend;
    public dr _Alval;
  }

  //  NativeCppClass
  unsafe internal partial struct du
  {
    public byte* _Myfirst;
    public byte* _Mylast;
    public byte* _Myend;
  }

  //  NativeCppClass
  unsafe internal partial struct exception
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gr
  {
    public byte* _Myptr;
  }

  //  NativeCppClass
  unsafe internal partial struct ios_base
  {
    //  NativeCppClass
    unsafe internal partial struct failure
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct lc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct locale
  {
    //  NativeCppClass
    unsafe internal partial struct facet
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct runtime_error
  {
  }

  //  NativeCppClass
  unsafe internal partial struct system_error
  {
  }
}
