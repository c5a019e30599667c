/*
 * Holds one transparency configuration: a sorting algorithm, a transparency method, a
 * nicest-or-fastest preference, a depth peeling layer count and a depth-writing flag. Each public
 * setter stores a new value and then raises OnTransparencyPreferenceUpdated with that property's
 * name, so subscribers can react to one change at a time. The internal Str properties turn the
 * enum choices into short lowercase labels. Default builds a new preconfigured instance on each
 * read.
 */
using System;

namespace Alvanor.STOPViz.Colors.Transparency
{
	public enum Algorithm : uint
	{
		None,
		Painters,
		ZSort,
		DepthPeeling
	}

	public enum Method : uint
	{
		None,
		Blended,
		ScreenDoor
	}

	public enum Preference
	{
		Nicest,
		Fastest
	}

	public class TransparencyPreference
	{
		/// <summary>
		/// Default assigns this value. An instance built with new starts with zero layers, None for
		/// Algorithm and Method, Nicest for Preference, and depth writing off, because each enum
		/// field defaults to its first member.
		/// </summary>
		public const int DEFAULT_DEPTH_PEELING_LAYERS = 4;

		private Algorithm algorithm;
		private Method method;
		private Preference preference;
		private UInt32 dpLayers; // depth peeling layers
		private bool depthWriting;

		#region Properties

		public Algorithm Algorithm
		{
			get => this.algorithm;
			set
			{
				// Assigning the current value returns early, so listeners hear only real changes:
				// setting DepthPeeling twice raises one event. Every setter below uses the same
				// pattern.
				if (value == this.algorithm)
				{
					return;
				}

				this.algorithm = value;
				this.OnTransparencyPreferenceUpdated?.Invoke(this, new NamedEventArgs(nameof(this.Algorithm)));
			}
		}
		internal string StrAlgorithm
		{
			get
			{
				switch (this.Algorithm)
				{
					case Algorithm.None:
						return "none";
					case Algorithm.Painters:
						return "painters";
					case Algorithm.ZSort:
						return "z-sort only";
					case Algorithm.DepthPeeling:
					// DepthPeeling shares the default branch, so an undefined number cast to
					// Algorithm also reads as "depth peeling".
					default:
						return "depth peeling";
				}
			}
		}

		public Method Method
		{
			get => this.method;
			set
			{
				if (value == this.method)
				{
					return;
				}

				this.method = value;
				this.OnTransparencyPreferenceUpdated?.Invoke(this, new NamedEventArgs(nameof(this.Method)));
			}
		}
		internal string StrMethod
		{
			get
			{
				switch (this.Method)
				{
					case Method.None:
						return "off";
					case Method.ScreenDoor:
						return "screen door";
					case Method.Blended:
					// Blended shares the default branch, so any undefined Method value reads as
					// "blended".
					default:
						return "blended";
				}
			}
		}

		public Preference Preference
		{
			get => this.preference;
			set
			{
				if (value == this.preference)
				{
					return;
				}

				this.preference = value;
				this.OnTransparencyPreferenceUpdated?.Invoke(this, new NamedEventArgs(nameof(this.Preference)));
			}
		}
		internal string StrPreference
		{
			get
			{
				switch (this.Preference)
				{
					case Preference.Nicest:
						return "nice";
					case Preference.Fastest:
					// Fastest shares the default branch, so any undefined Preference value reads
					// as "fast".
					default:
						return "fast";
				}
			}
		}

		public UInt32 DepthPeelingLayers
		{
			get => this.dpLayers;
			set
			{
				if (value == this.dpLayers)
				{
					return;
				}

				// Any UInt32 is stored, including 0, because this setter performs no range check.
				this.dpLayers = value;
				this.OnTransparencyPreferenceUpdated?.Invoke(this, new NamedEventArgs(nameof(this.DepthPeelingLayers)));
			}
		}

		public bool DepthWriting
		{
			get => this.depthWriting;
			set
			{
				if (value == this.depthWriting)
				{
					return;
				}

				this.depthWriting = value;
				this.OnTransparencyPreferenceUpdated?.Invoke(this, new NamedEventArgs(nameof(this.DepthWriting)));
			}
		}

		#endregion Properties

		/// <summary>
		/// Each read builds a fresh object, so changing one Default result never affects another.
		/// The initializer runs the setters, but no handler can be attached yet, so no events fire.
		/// DepthWriting keeps its false default.
		/// </summary>
		public static TransparencyPreference Default =>
			new TransparencyPreference()
			{
				Algorithm = Algorithm.DepthPeeling,
				Method = Method.Blended,
				Preference = Preference.Fastest,
				DepthPeelingLayers = DEFAULT_DEPTH_PEELING_LAYERS
			};

		/// <summary>
		/// Each handler receives the sender and a NamedEventArgs built from nameof, such as
		/// "DepthPeelingLayers", which tells handlers which setting changed.
		/// </summary>
		public event EventHandler<NamedEventArgs> OnTransparencyPreferenceUpdated;
	}
}
