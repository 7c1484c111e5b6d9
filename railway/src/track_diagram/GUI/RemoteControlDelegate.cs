namespace track_diagram.GUI
{
	/// <summary>
	/// Summary description for RemoteControlDelagate.
	/// </summary>
	public delegate void RemoteControlDelagate(int _address, DynamicState state);
}
