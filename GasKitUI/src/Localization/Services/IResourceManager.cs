/*
 * Exposes string resources as a dictionary, with separate load and save calls.
 */
using System;
using System.Collections.Generic;

namespace GasKitUI.Localization.Services
{
	public interface IResourceManager
	{
    Dictionary<String, String> Resources { get; }
    void SaveResources();
    void LoadResources();
	}
}
