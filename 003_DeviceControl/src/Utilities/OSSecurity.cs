using System.Runtime.InteropServices;

namespace Org.Mentalis.Utilities {
	/// <summary>
	/// A structure that represents a locally unique identifier (LUID) on the system.
	/// </summary>
	/// <remarks>
	/// A LUID is a 64-bit value guaranteed to be unique only on the system on which it was generated. The uniqueness of a locally unique identifier (LUID) is guaranteed only until the system is restarted.
	/// </remarks>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct LUID {
		/// <summary>Low part of the local unique identifier (LUID).</summary>
		public int LowPart;
		/// <summary>High part of the local unique identifier (LUID).</summary>
		public int HighPart;
	}

	/// <summary>
	/// A structure that represents the locally unique identifier (LUID) and its attributes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct LUID_AND_ATTRIBUTES {
		/// <summary>
		/// Specifies a LUID value.
		/// </summary>
		public LUID pLuid;
		/// <summary>
		/// Specifies attributes of the LUID. This value contains up to 32 one-bit flags. Its meaning is dependent on the definition and use of the LUID. 
		/// </summary>
		public int Attributes;
	}

	/// <summary>
	/// A structure that contains information about a token.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct TOKEN_PRIVILEGES {
		/// <summary>Actual number of elements in the Privileges array.</summary>
		public int PrivilegeCount;
		/// <summary>First entry of the array. Note that the array can contain more members; the PrivilegeCount members should indicated how who are valid.</summary>
		public LUID_AND_ATTRIBUTES Privileges;
	}

	/// <summary>
	/// The restart options for an Operating System Restart.
	/// </summary>
	public enum RestartOptions {
		/// <summary>Log Off the current user.</summary>
		LogOff = 0x00000000,
		/// <summary>Shuts down the system and turns off the power.</summary>
		PowerOff = 0x00000008,
		/// <summary>Restart the computer.</summary>
		Reboot = 0x00000002,
		/// <summary>Shuts down the computer.</summary>
		ShutDown = 0x00000001,
		/// <summary>Suspends the current state of the system.</summary>
		Suspend = -1,
		/// <summary>Hibernates the system.</summary>
		Hibernate = -2,
		/// <summary>Locks the screen.</summary>
		Lockup = -3
	}
}
