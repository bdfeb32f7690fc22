using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ContentModel;
using ModTool.Controls;
using OggVorbis;
using Xunit;

namespace Tests
{
	/// <summary>
	/// VorbisPlayer plays into OpenAL Soft's wave backend, which writes the mixed output to a
	/// WAV file (16-bit mono, 44.1 kHz) instead of a sound card.
	/// </summary>
	public class OggVorbisTests
	{
		static readonly string _dir = Path.Combine (Path.GetTempPath (), "oggvorbis-tests");
		static readonly string _wav = Path.Combine (_dir, "out.wav");
		static readonly byte[] _ogg;

		static OggVorbisTests ()
		{
			Directory.CreateDirectory (_dir);
			string conf = Path.Combine (_dir, "alsoft.conf");
			File.WriteAllText (conf, "[general]\ndrivers=wave\nchannels=mono\nsample-type=int16\nfrequency=44100\n[wave]\nfile=" + _wav + "\n");
			// OpenAL Soft reads its configuration once, on the first ALC call of the process.
			Environment.SetEnvironmentVariable ("ALSOFT_CONF", conf);
			string ogg = Path.Combine (_dir, "tone.ogg");
			Process.Start ("sox", "-n -r 44100 -c 1 \"" + ogg + "\" synth 1 sine 440").WaitForExit ();
			_ogg = File.ReadAllBytes (ogg);
		}

		/// <summary>Returns the seconds from the first to the last loud sample (above about half the tone's
		/// peak) of the recorded WAV, the tone's frequency, and the seconds from the last sample near the peak
		/// to the last loud one, which a fade-out stretches however late playback began.</summary>
		static void Measure (out double seconds, out double frequency, out double fade)
		{
			byte[] wav = File.ReadAllBytes (_wav);
			int pos = 12;
			while (BitConverter.ToInt32 (wav, pos) != 0x61746164) {	// "data"
				pos += 8 + BitConverter.ToInt32 (wav, pos + 4);
			}
			int first = -1, last = -1, full = -1, rises = 0;
			bool low = false;
			for (int i = pos + 8; i + 1 < wav.Length; i += 2) {
				short sample = BitConverter.ToInt16 (wav, i);
				if (Math.Abs (sample) > 10000) {
					first = first < 0 ? i : first;
					last = i;
				}
				if (Math.Abs (sample) > 20000) {
					full = i;
				}
				// Each swing from below -1000 to above 1000 is one period, untouched by dither noise.
				if (sample < -1000) {
					low = true;
				}
				else if (sample > 1000 && low) {
					rises++;
					low = false;
				}
			}
			seconds = (last - first) / 2 / 44100.0;
			frequency = rises / seconds;
			fade = (last - full) / 2 / 44100.0;
		}

		[Fact]
		public void PlayPlaysTheWholeSoundAndEnds ()
		{
			VorbisPlayer player = new VorbisPlayer (_ogg);
			Assert.Equal (1.0, player.GetTotalTime (), 2);
			player.Play ();
			Assert.True (player.IsPlaying ());
			Stopwatch watch = Stopwatch.StartNew ();
			while (player.IsPlaying () && watch.ElapsedMilliseconds < 5000) {
				Thread.Sleep (20);
			}
			Assert.False (player.IsPlaying ());
			player.Shutdown ();

			double seconds, frequency, fade;
			Measure (out seconds, out frequency, out fade);
			Assert.InRange (seconds, 0.9, 1.1);
			Assert.InRange (frequency, 430, 450);
		}

		/// <summary>Plays for 300 ms, stops with the given fade-out and returns the recorded fade's length.</summary>
		static double PlayThenStop (int fadeOutDuration)
		{
			VorbisPlayer player = new VorbisPlayer (_ogg);
			player.Play ();
			Thread.Sleep (300);
			player.Stop (fadeOutDuration);
			Assert.False (player.IsPlaying ());
			player.Shutdown ();

			double seconds, frequency, fade;
			Measure (out seconds, out frequency, out fade);
			// The sound stopped before its end.
			Assert.InRange (seconds, 0.01, 0.9);
			return fade;
		}

		[Fact]
		public void SoundDialogClosedWhilePlayingStopsTheSound ()
		{
			using (Form form = new Form ()) {
				SoundControl control = new SoundControl ();
				form.Controls.Add (control);
				form.Show ();
				control.LoadData (new Sound { Content = _ogg });
				((Button)typeof (SoundControl).GetField ("_playButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue (control)).PerformClick ();
				Thread.Sleep (300);
			}
			Thread.Sleep (1000);

			double seconds, frequency, fade;
			Measure (out seconds, out frequency, out fade);
			Assert.InRange (seconds, 0.01, 0.9);
		}

		[Fact]
		public void StopEndsPlaybackAtOnce ()
		{
			Assert.InRange (PlayThenStop (0), 0, 0.02);
		}

		[Fact]
		public void StopFadesOutOverTheGivenTime ()
		{
			// The gain falls linearly from 0.86 to 0.43 of the peak in 0.43 of the fade (172 ms).
			Assert.InRange (PlayThenStop (400), 0.14, 0.21);
		}
	}
}
