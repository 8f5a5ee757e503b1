/*
 * Plays a configured sound effect on request. PlaySoundEffect looks the effect up through the
 * injected manager and stops quietly unless it exists, is enabled and has a file name. It then
 * prefixes the name with a relative "sounds" folder and passes the path to PlaySound, which checks
 * the file and plays it on the one SoundPlayer created in the constructor. That player is shared
 * by every call and is disposed in Dispose. A missing file or a playback exception is logged as a
 * warning instead of being thrown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.SoundEffectManager;
using VelveTo.Configurator;
using CoreCs.Values.common.Value;
using System.Media;
using System.IO;
using CoreCli.Log;

namespace ObraLix.Services.SoundEffectService.impl
{
	public class SoundEffectService
		: ISoundEffectService
		, IDisposable
	{
		[SuppressMessage( "Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "m_SoundEffectManager", Justification = "Not necessary to dispose it" )]
		private readonly ISoundEffectManager m_SoundEffectManager;

		[SuppressMessage( "Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "m_Log", Justification = "Not necessary to dispose it" )]
		private readonly ILog m_Log;

		/// <summary>
		/// Created once in the constructor and reused by every call; each PlaySound only swaps its
		/// SoundLocation before playing.
		/// </summary>
		private SoundPlayer m_SoundPlayer;

		#region Ctors and initialization

		public SoundEffectService( ISoundEffectManager SoundEffectManager, ILog Log )
		{
			Catel.Argument.IsNotNull( "SoundEffectManager", SoundEffectManager );
			Catel.Argument.IsNotNull( "Log", Log );

			m_Log = Log;
			m_SoundEffectManager = SoundEffectManager;
			InitSoundPlayer();
		}

		#endregion

		private void InitSoundPlayer()
		{
			m_SoundPlayer	= new	SoundPlayer();
		}

		public void Dispose()
		{
			m_SoundPlayer.Dispose();
		}

		public void PlaySoundEffect( TSoundEffects SoundEffect )
		{
			// Get specific sound effect
			ISoundEffect soundEffect = m_SoundEffectManager.FindSoundEffect( SoundEffect );
			// An unknown effect is skipped silently, with no warning and no trace entry.
			if( soundEffect == null )
			{
				return;
			}

			// Check if sound effect is enabled
			if( !soundEffect.IsEnabled.GetVal() )
			{
				return;
			}

			// Get sound effect file
			string soundFileNameWithoutDir = soundEffect.SoundFileName.GetVal();
			// A null or empty name means no sound is configured; skipping here keeps the bare
			// "sounds\" folder from being probed as a file.
			if( string.IsNullOrEmpty( soundFileNameWithoutDir ) )
			{
				return;
			}

			// Compile sound file path: [SoundFileNameWithoutDir] = sounds dir + backslash + file name without path
			string soundFileName = "sounds\\" + soundFileNameWithoutDir;

			// Play
			PlaySound( soundFileName );

			// Log
			if( Logs.IsTrace( m_Log ) )
			{
				// Written after PlaySound returns, even when PlaySound gave up on a missing file
				// or an exception, so this entry does not prove the sound was heard.
				Logs.Trace( m_Log, "PlaySoundEffect: SoundEffect: {0}", SoundEffect );
			}
		}

		private void PlaySound( String SoundLocation )
		{
			if( string.IsNullOrEmpty( SoundLocation ) )
			{
				return;
			}

			// The relative path resolves against the process working directory; for example
			// "sounds\beep.wav" is looked for in a "sounds" folder under it.
			FileInfo soundFile = new FileInfo( SoundLocation );
			if( !soundFile.Exists )
			{
				Logs.Warning( m_Log, "Sound file does not exist: " + SoundLocation );
				return;
			}

			// Play loads the wave file if needed, so a file that exists but cannot be played
			// raises here; the exception details are not logged.
			try
			{
				m_SoundPlayer.SoundLocation	= SoundLocation;
				m_SoundPlayer.Play();
			}
			catch( Exception )
			{
				Logs.Warning( m_Log, "Exception while playing sound" );
			}
		}
	}
}
