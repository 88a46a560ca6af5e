using BFDX_IO;

internal static class RemoteSettingsReader {
    internal static bool ReadFlag() {
        return (bool)ResourceLoader.GetSharedCatalog().ezw(ResourceLoader.GetManifestStream(), ">?L><?j>VSFFTJ]HV@.^", null);
    }

    internal static byte[] ReadKeyBytes() {
        return (byte[])ResourceLoader.GetSharedCatalog().ezw(ResourceLoader.GetManifestStream(), "4>$SBDLJVSFFTJ]HV@.^", null);
    }

    internal static byte[] ReadSeedBytes() {
        return (byte[])ResourceLoader.GetSharedCatalog().ezw(ResourceLoader.GetManifestStream(), "ubowH[bJVSFFTJ]HV@.^", null);
    }

    internal static bool ValidateSignature(byte[] try_login_pwd_input) { 
        return (bool)ResourceLoader.GetSharedCatalog().ezw(ResourceLoader.GetManifestStream(), "B:[c2gtgiE", new object[] { try_login_pwd_input });
    }
}
