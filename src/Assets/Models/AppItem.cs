/*
 * Value type grouping six public string fields, with no methods or checks.
 */
using UnityEngine;

public struct AppItem {
	public string AppName;
	public string Description;
	public string IconUrl;
	public string PreviewUrl;
	public string StoreUrl;
    public string Package;
}
