// Stand-in: the maker's namespaces that the program imports but takes no type from.
namespace BFDX.Common { }
namespace BFDX_IO { }
namespace BFDX_Windows_Forms { }
namespace BFDX.TcpUdpCommunication { }
namespace BFDX.Cryptography { }
