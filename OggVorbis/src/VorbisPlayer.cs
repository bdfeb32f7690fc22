/*
 * Wraps a native Vorbis playback handle and the shared OpenAL context it plays through. Playback
 * calls check vorbis_context first, so after Shutdown they do nothing or return false or zero.
 * Shutdown frees the handle, removes this player from the shared list, and tears down OpenAL once
 * that list is empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OggVorbis
{
public partial class VorbisPlayer
{
	IntPtr ogg_filename;
	IntPtr vorbis_context;
	IntPtr hThread;
	IntPtr hEvent;

	static List<VorbisPlayer> players = new List<VorbisPlayer>();
	static bool initialized = false;

	public void Shutdown (int fadeOutDuration)
	{
		if (vorbis_context != IntPtr.Zero) {
			vorbis_stop (vorbis_context, fadeOutDuration);
			vorbis_free (vorbis_context);
			vorbis_context = IntPtr.Zero;
		}
		
		players.Remove (this);
		
		if (players.Count == 0) {
			ShutdownALContext ();
		}
	}

	public void Shutdown ()
	{
		Shutdown (0);
	}

	public void Play ()
	{
		if (vorbis_context != IntPtr.Zero) {
			vorbis_play (vorbis_context);
		}
	}

	public void Stop (int fadeOutDuration)
	{
		if (vorbis_context != IntPtr.Zero) {
			vorbis_stop (vorbis_context, fadeOutDuration);
		}
	}

	public void Stop ()
	{
		Stop (0);
	}

	[return: MarshalAs (UnmanagedType.U1)]
	public bool IsPlaying ()
	{
		if (vorbis_context != IntPtr.Zero) {
			return vorbis_is_playing (vorbis_context);
		}
		else {
			return false;
		}
	}

	public double GetTotalTime ()
	{
		if (vorbis_context != IntPtr.Zero) {
			return vorbis_get_total_time (vorbis_context);
		}
		else {
			return 0;
		}
	}

	public void SetGain (double value)
	{
		if (initialized) {
			// Sets the listener gain, so it changes the volume of every player on the shared
			// context, not just this one.
			alListenerf (AL.GAIN, (float)value);
		}
	}

	[return: MarshalAs (UnmanagedType.U1)]
	bool InitALContext ()
	{
		IntPtr default_device = alcGetString (IntPtr.Zero, AL.DEFAULT_DEVICE_SPECIFIER);
		if (default_device == IntPtr.Zero) {
			return false;
		}
		IntPtr device = alcOpenDevice (default_device);
		if (device != IntPtr.Zero) {
			IntPtr context = alcCreateContext (device, IntPtr.Zero);
			if (context != IntPtr.Zero) {
				alcMakeContextCurrent (context);
				return true;
			}
			// Context creation failed, so the device opened above is closed before reporting
			// failure.
			alcCloseDevice (device);
		}
		return false;
	}

	void ShutdownALContext ()
	{
		if (initialized) {
			IntPtr context = alcGetCurrentContext ();
			IntPtr device = alcGetContextsDevice (context);
			// The device is looked up while the context is still valid, and the context is unbound
			// before it is destroyed.
			alcMakeContextCurrent (IntPtr.Zero);
			alcDestroyContext (context);
			alcCloseDevice (device);
		}
		initialized = false;
	}
}
}
