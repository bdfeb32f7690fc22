using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using NVorbis;

namespace OggVorbis
{
/// <summary>
/// The second half of the player: the Ogg stream is decoded with NVorbis and streamed to an
/// OpenAL source on a thread of its own. The context handle is a GCHandle to a managed
/// <see cref="VorbisContext"/>.
/// </summary>
public partial class VorbisPlayer
{
	const string OpenAL = "OpenAL32.dll";
	const int BufferCount = 4;

	public VorbisPlayer (byte[] oggContent)
	{
		// Decoding starts before the player joins the list, so bad content leaves nothing open.
		IntPtr context = vorbis_create (oggContent);
		players.Add (this);
		if (!initialized) {
			initialized = InitALContext ();
		}
		vorbis_context = context;
	}

	#region Player context

	class VorbisContext
	{
		public VorbisReader Reader;
		public Thread Thread;
		public volatile bool StopRequested;
		public volatile int FadeOut;

		/// <summary>Decodes the next quarter second into an OpenAL buffer; false at the end.</summary>
		public bool Fill (uint buffer)
		{
			float[] samples = new float[Reader.SampleRate / 4 * Reader.Channels];
			int count = Reader.ReadSamples (samples, 0, samples.Length);
			if (count == 0) {
				return false;
			}
			short[] pcm = new short[count];
			for (int i = 0; i < count; i++) {
				pcm[i] = (short)(Math.Max (-1f, Math.Min (1f, samples[i])) * short.MaxValue);
			}
			int format = Reader.Channels == 1 ? AL.FORMAT_MONO16 : AL.FORMAT_STEREO16;
			alBufferData (buffer, format, pcm, count * 2, Reader.SampleRate);
			return true;
		}

		/// <summary>Keeps the source's queue filled until the end of the stream or a stop.</summary>
		public void Run ()
		{
			uint source;
			uint[] buffers = new uint[BufferCount];
			alGenSources (1, out source);
			alGenBuffers (BufferCount, buffers);
			foreach (uint buffer in buffers) {
				if (Fill (buffer)) {
					alSourceQueueBuffers (source, 1, new uint[] { buffer });
				}
			}
			alSourcePlay (source);
			Stopwatch fade = null;
			while (true) {
				if (StopRequested) {
					// The source's gain falls linearly to silence over the fade-out time (ms).
					fade = fade ?? Stopwatch.StartNew ();
					if (fade.ElapsedMilliseconds >= FadeOut) {
						break;
					}
					alSourcef (source, AL.GAIN, 1f - fade.ElapsedMilliseconds / (float)FadeOut);
				}
				int processed, state, queued;
				alGetSourcei (source, AL.BUFFERS_PROCESSED, out processed);
				for (int i = 0; i < processed; i++) {
					uint[] buffer = new uint[1];
					alSourceUnqueueBuffers (source, 1, buffer);
					if (Fill (buffer[0])) {
						alSourceQueueBuffers (source, 1, buffer);
					}
				}
				alGetSourcei (source, AL.SOURCE_STATE, out state);
				if (state != AL.PLAYING) {
					// Nothing left queued means the stream has played out; otherwise the source
					// ran dry before a refill and is restarted.
					alGetSourcei (source, AL.BUFFERS_QUEUED, out queued);
					if (queued == 0) {
						break;
					}
					alSourcePlay (source);
				}
				Thread.Sleep (10);
			}
			alSourceStop (source);
			alDeleteSources (1, ref source);
			alDeleteBuffers (BufferCount, buffers);
		}
	}

	static VorbisContext GetContext (IntPtr context)
	{
		return (VorbisContext)GCHandle.FromIntPtr (context).Target;
	}

	static IntPtr vorbis_create (byte[] oggContent)
	{
		VorbisContext context = new VorbisContext ();
		context.Reader = new VorbisReader (new MemoryStream (oggContent), true);
		return GCHandle.ToIntPtr (GCHandle.Alloc (context));
	}

	static void vorbis_play (IntPtr handle)
	{
		VorbisContext context = GetContext (handle);
		if (vorbis_is_playing (handle)) {
			return;
		}
		// A replay starts again from the beginning of the stream.
		if (context.Thread != null) {
			context.Reader.SeekTo (0L);
		}
		context.StopRequested = false;
		context.Thread = new Thread (context.Run);
		context.Thread.IsBackground = true;
		context.Thread.Start ();
	}

	/// <summary>Fades out over <paramref name="fadeOutDuration"/> ms and returns once the sound has stopped.</summary>
	static void vorbis_stop (IntPtr handle, int fadeOutDuration)
	{
		VorbisContext context = GetContext (handle);
		if (context.Thread != null) {
			context.FadeOut = fadeOutDuration;
			context.StopRequested = true;
			context.Thread.Join ();
		}
	}

	static void vorbis_free (IntPtr handle)
	{
		vorbis_stop (handle, 0);
		GCHandle gcHandle = GCHandle.FromIntPtr (handle);
		((VorbisContext)gcHandle.Target).Reader.Dispose ();
		gcHandle.Free ();
	}

	static bool vorbis_is_playing (IntPtr handle)
	{
		Thread thread = GetContext (handle).Thread;
		return thread != null && thread.IsAlive;
	}

	/// <summary>Length of the stream in seconds.</summary>
	static double vorbis_get_total_time (IntPtr handle)
	{
		return GetContext (handle).Reader.TotalTime.TotalSeconds;
	}

	#endregion

	#region OpenAL

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr alcGetString (IntPtr device, int param);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr alcOpenDevice (IntPtr deviceName);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr alcCreateContext (IntPtr device, IntPtr attributes);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs (UnmanagedType.U1)]
	static extern bool alcMakeContextCurrent (IntPtr context);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs (UnmanagedType.U1)]
	static extern bool alcCloseDevice (IntPtr device);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr alcGetCurrentContext ();

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern IntPtr alcGetContextsDevice (IntPtr context);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alcDestroyContext (IntPtr context);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alListenerf (int param, float value);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alGenSources (int n, out uint source);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alDeleteSources (int n, ref uint source);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alGenBuffers (int n, uint[] buffers);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alDeleteBuffers (int n, uint[] buffers);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alBufferData (uint buffer, int format, short[] data, int size, int frequency);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alSourceQueueBuffers (uint source, int n, uint[] buffers);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alSourceUnqueueBuffers (uint source, int n, uint[] buffers);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alGetSourcei (uint source, int param, out int value);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alSourcef (uint source, int param, float value);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alSourcePlay (uint source);

	[DllImport (OpenAL, CallingConvention = CallingConvention.Cdecl)]
	static extern void alSourceStop (uint source);

	#endregion
}

/// <summary>OpenAL and ALC constants the player uses.</summary>
static class AL
{
	public const int GAIN = 0x100A;
	public const int SOURCE_STATE = 0x1010;
	public const int PLAYING = 0x1012;
	public const int BUFFERS_QUEUED = 0x1015;
	public const int BUFFERS_PROCESSED = 0x1016;
	public const int FORMAT_MONO16 = 0x1101;
	public const int FORMAT_STEREO16 = 0x1103;
	public const int DEFAULT_DEVICE_SPECIFIER = 0x1004;
}
}
