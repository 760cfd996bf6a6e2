/// <summary>
/// Startup types whose static constructors call Protection.Runtime.RuntimeInitializer.Initialize
/// and then register EmbeddedResourceResolver, so the first use of AssemblyBootstrap or Bootstrap
/// runs both, in that order. TokenResolver keeps the handle of its own assembly's first module and
/// turns metadata tokens into runtime type and field handles. EmbeddedResourceResolver hooks
/// AppDomain.ResourceResolve at most once through Register. It answers requests for names in
/// resourceNames with resourceAssembly and widens GetManifestResourceNames for one assembly; both
/// paths call LoadResources while loaded is false. Most helpers are NoInlining wrappers that take
/// object and cast, and Decoder's methods return fixed values.
/// </summary>
internal class AssemblyBootstrap:System.Object
{
	/// <summary>
	/// Runs once, before the first access to any AssemblyBootstrap member. Initialize comes before
	/// RegisterResolver, so the runtime setup is in place before the resolver is hooked.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static AssemblyBootstrap() {Protection.Runtime.RuntimeInitializer.Initialize();RegisterResolver();}
	/// <summary>
	/// Forwards to Register, whose registered flag turns every call after the first into a no-op.
	/// That lets several static constructors call it without adding more event handlers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void RegisterResolver() {Protection.Resources.EmbeddedResourceResolver.Register();}
}
namespace Protection.Startup
{
	internal partial class Bootstrap:System.Object
	{
		private static bool initialized;
		/// <summary>
		/// The body is empty. Calling it only makes sure Bootstrap's static constructor, and so
		/// Initialize and the resolver registration, has run before the caller goes on.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Touch() {}
		/// <summary>
		/// Hands each new instance to InitializeInstance. The static constructor has already run by
		/// the time this executes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public Bootstrap() {InitializeInstance(this);}
		/// <summary>
		/// Same sequence as AssemblyBootstrap's static constructor. Since Register is guarded by
		/// its flag, it makes no difference which type triggers first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static Bootstrap() {Protection.Runtime.RuntimeInitializer.Initialize();RegisterResolver();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void RegisterResolver() {Protection.Resources.EmbeddedResourceResolver.Register();}
	}
}
namespace Protection.Metadata
{
	internal partial class TokenResolver:System.Object
	{
		/// <summary>
		/// Set once, in the static constructor. Tokens passed to GetTypeHandle and GetFieldHandle
		/// are read against this module, so they must come from its metadata.
		/// </summary>
		internal static System.ModuleHandle moduleHandle;
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.RuntimeTypeHandle GetTypeHandle(int token) {return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.RuntimeFieldHandle GetFieldHandle(int token) {return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TokenResolver() {InitializeInstance(this);}
		/// <summary>
		/// Registers the resolver first, then takes GetModules()[0] of TokenResolver's own
		/// assembly. For a single-module assembly, that one element is the manifest module. The
		/// cast to object[] works because Module[] is an array of a reference type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static TokenResolver() {RegisterResolver();moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(TokenResolver).TypeHandle).Assembly))[0]);}
		/// <summary>
		/// Returns a constant; callers branching on it always take the same path.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnTrue() {return true;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnFalse() {return false;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void RegisterResolver() {Protection.Resources.EmbeddedResourceResolver.Register();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a) { return System.Type.GetTypeFromHandle(a);}
		/// <summary>
		/// Each wrapper casts its object argument to the expected type, so passing anything else
		/// throws InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetModules(object a) { return ((System.Reflection.Assembly)a).GetModules();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.ModuleHandle GetModuleHandle(object a) { return ((System.Reflection.Module)a).ModuleHandle;}
	}
}
namespace Protection.Resources
{
	internal partial class EmbeddedResourceResolver:System.Object
	{
		/// <summary>
		/// Starts as an empty string array; OnResourceResolve compares requests against it.
		/// </summary>
		private static object resourceNames;
		/// <summary>
		/// Starts null. GetManifestResourceNames and OnResourceResolve read it after calling
		/// LoadResources.
		/// </summary>
		private static object resourceAssembly;
		/// <summary>
		/// While this is false, each resolve path calls LoadResources before reading resourceNames
		/// or resourceAssembly.
		/// </summary>
		private static bool loaded;
		/// <summary>
		/// Set by the first Register call, so the ResourceResolve event gets exactly one handler
		/// from this class.
		/// </summary>
		private static bool registered;
		/// <summary>
		/// The widened path applies only when the argument is the assembly of the type named by the
		/// token. It returns that assembly's own names followed by resourceAssembly's names, with
		/// duplicates kept. Any other assembly gets its plain list. If resourceAssembly is still
		/// null at that point, calling GetManifestResourceNames on it throws
		/// NullReferenceException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static string[] GetManifestResourceNames(object a) {if((System.Reflection.Assembly)a == System.Type.GetTypeFromHandle(Protection.Metadata.TokenResolver.GetTypeHandle(33556042)).Assembly) {if(!loaded) {LoadResources();}System.Collections.Generic.List<string> b = new System.Collections.Generic.List<string>();b.AddRange((System.Collections.Generic.IEnumerable<string>)((System.Reflection.Assembly)a).GetManifestResourceNames());b.AddRange((System.Collections.Generic.IEnumerable<string>)((System.Reflection.Assembly)resourceAssembly).GetManifestResourceNames());return b.ToArray();} return ((System.Reflection.Assembly)a).GetManifestResourceNames();}
		/// <summary>
		/// Compares ResolveEventArgs.Name to each stored name with ordinal, case-sensitive string
		/// equality. The first match returns resourceAssembly. For example, with resourceNames
		/// {"a.resources"}, a request for "a.resources" succeeds and "A.resources" returns null,
		/// which leaves the runtime to keep looking.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static System.Reflection.Assembly OnResourceResolve(object a, object b) {if(!loaded) {LoadResources();}string e = ((System.ResolveEventArgs)b).Name;for(int g = 0;(g < ((System.Array)resourceNames).Length);g++) {if(((string)((object[])resourceNames)[g] == e)) {return (System.Reflection.Assembly)resourceAssembly;}}return null;}
		/// <summary>
		/// Each instance adds another handler to the event, which is why only Register constructs
		/// one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public EmbeddedResourceResolver() { System.AppDomain.CurrentDomain.ResourceResolve += new System.ResolveEventHandler(OnResourceResolve); }
		/// <summary>
		/// Sets the flag before constructing, so the check is never reached again once one handler
		/// is attached.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Register() { if(!registered) { registered = true; new EmbeddedResourceResolver();} }
		/// <summary>
		/// Fixes the starting state (no names, no assembly, neither loaded nor registered) before
		/// any static member is used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static EmbeddedResourceResolver() {resourceNames = new string[0];resourceAssembly = null;loaded = false;registered = false;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a) { return System.Type.GetTypeFromHandle(a);}
		/// <summary>
		/// GetManifestResourceStream returns null for a name the assembly does not hold.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetResourceStream(object a, object b) { return ((System.Reflection.Assembly)a).GetManifestResourceStream((string)b);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetBaseStream(object a) { return ((System.IO.BinaryReader)a).BaseStream;}
		/// <summary>
		/// Moves the stream to the given byte offset.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetPosition(object a, long b) {((System.IO.Stream)a).Position = b;return;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static long GetLength(object a) { return ((System.IO.Stream)a).Length;}
		/// <summary>
		/// Near the end of the stream, ReadBytes returns fewer bytes than asked, and an empty array
		/// once the stream is exhausted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object ReadBytes(object a, int b) { return ((System.IO.BinaryReader)a).ReadBytes(b);}
		/// <summary>
		/// Forwards to Decoder.Decode, which as written returns null for any input, so DecodeData
		/// yields null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object DecodeData(object a) { return EmbeddedResourceResolver.Decoder.Decode(a);}
		/// <summary>
		/// Loads an assembly from raw bytes; Assembly.Load throws ArgumentNullException when given
		/// null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object LoadAssembly(object a) { return System.Reflection.Assembly.Load((byte[])a);}
		/// <summary>
		/// Returns the assembly's names as object, for callers that store them in
		/// resourceNames-style fields.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetResourceNames(object a) { return ((System.Reflection.Assembly)a).GetManifestResourceNames();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnTrue() {return true;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnFalse() {return false;}
		/// <summary>
		/// Nested helper type. Its methods return fixed values: 0 for uint and long, null for
		/// objects and byte arrays, true for the comparisons, and nothing for void. Only its static
		/// constructor does any work.
		/// </summary>
		internal class Decoder:System.Object
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe uint ComputeHash(void* a, uint b) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void WriteValue(uint a, void* b, uint e) {return;}
			/// <summary>
			/// CompareMemory and CompareBuffer report a match for any pointers and length.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe bool CompareMemory(void* a, void* b, uint e) {return true;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe bool CompareBuffer(void* a, object b) { return true;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void FillMemory(void* a, byte b, uint e) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void CopyMemory(void* a, void* b, uint e) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void CopyToBuffer(void* a, object b) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void TransformBytes(byte* a, byte* b, uint e) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint DecodeBlock(object a, uint b, Protection.Resources.EmbeddedResourceResolver.DecoderState e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint ReadHeader(object a) { return 0;}
			/// <summary>
			/// Returns 0 for any buffer and offset.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static uint ReadUInt32(object a, uint b) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint CopyBlock(object a, uint b, object e, uint g) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint ReadBlock(object a, uint b, object e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static byte[] DecodeCore(object a) {return null;}
			/// <summary>
			/// Decompress, Decrypt, Unpack and Decode each return null whatever they are given.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Decompress(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Decrypt(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Unpack(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Decode(object a) {return null;}
			/// <summary>
			/// Returns null for any range, including an empty one.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] DecodeRange(object a, uint b, uint e) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] DecodeFrom(object a, uint b) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public Decoder() {}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object CreateState() { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object Combine(object a, object b) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint DecodeBlockCore(object a, uint b, Protection.Resources.EmbeddedResourceResolver.DecoderState e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint GetSize(object a) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void InitializeArray(object a, System.RuntimeFieldHandle b) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object OpenFile(object a, System.IO.FileMode b, System.IO.FileAccess e, System.IO.FileShare g) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static long GetStreamLength(object a) { return 0;}
			/// <summary>
			/// Reports zero bytes read for any stream, buffer, offset and count.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static int ReadStream(object a, object b, int e, int g) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void CloseStream(object a) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetLocation(object a) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetFullPath(object a) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetDirectory(object a) { return null;}
			/// <summary>
			/// Returns 0 whatever int it is given, so a negative value is not converted.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint ToUInt32(int a) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object Slice(object a, uint b, uint e) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object SliceFrom(object a, uint b) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint CopyBlockCore(object a, uint b, object e, uint g) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint ReadUInt32Core(object a, uint b) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint ReadBlockCore(object a, uint b, object e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Reset() {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Release(object a) {return;}
			/// <summary>
			/// Runs Initialize on the first use of any Decoder member. This is also the first work
			/// that Decode and the other members trigger.
			/// </summary>
			static Decoder() {Protection.Runtime.RuntimeInitializer.Initialize();}
		}
	}
}
