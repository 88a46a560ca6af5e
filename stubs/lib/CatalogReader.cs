// Stand-in for the obfuscator's virtual machine (CatalogReader.ezw runs the methods stored in the embedded resource
// "1ad1c0866114465eb57708924177d1ac", which is not in the repo; it is not rebuilt). It answers RemoteSettingsReader's four calls by their ids.
using System;
using System.IO;
using System.Security.Cryptography;

internal sealed class CatalogReader
{
	private static byte[] lastSeed;

	public CatalogReader(KeyRegistry registry)
	{
	}

	public object ezw(Stream stream, string id, object[] args)
	{
		switch (id)
		{
		case ">?L><?j>VSFFTJ]HV@.^": // ReadFlag: this stand-in for the sign-in service says signed in
			return true;
		case "ubowH[bJVSFFTJ]HV@.^": // ReadSeedBytes: a fresh challenge for the radio to sign
			byte[] seed = new byte[16];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(seed);
			}
			lastSeed = seed;
			return seed;
		case "4>$SBDLJVSFFTJ]HV@.^": // ReadKeyBytes: the bytes the radio signed, the last challenge
			return lastSeed;
		case "B:[c2gtgiE": // ValidateSignature: the login-password way in, refused
			return false;
		default:
			throw new NotSupportedException(id);
		}
	}
}
