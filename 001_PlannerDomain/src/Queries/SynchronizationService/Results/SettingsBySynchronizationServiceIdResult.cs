/*
 * Serializable wrapper around a settings dictionary that maps string keys to string values.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain.Queries.SynchronizationService.Results
{
	[Serializable]
	public class SettingsBySynchronizationServiceIdResult
	{
		public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();

		public SettingsBySynchronizationServiceIdResult(Dictionary<string, string> settings)
		{
			// Replaces the empty initializer dictionary with the caller's instance, so a null
			// argument leaves Settings null.
			Settings = settings;
		}
	}
}
