// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkNetwork
{
  //  NativeCppClass
  unsafe internal partial struct CGkNetwork
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNetComputerInfo
  {
    //  NativeCppClass
    unsafe internal partial struct ComputerInfoReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kr
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ks
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CNetDestination
  {
    //  NativeCppClass
    unsafe internal partial struct DestinationReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kp
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kq
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CNetFullAddress
  {
    //  NativeCppClass
    unsafe internal partial struct FullAddressReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kn
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ko
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CNetIp
  {
    //  NativeCppClass
    unsafe internal partial struct NetIpReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ki
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kj
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CNetPort
  {
    //  NativeCppClass
    unsafe internal partial struct NetPortReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct km
    {
    }
  }
}
