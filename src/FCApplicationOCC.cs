// The shell's own OCC application (a TDocStd_Application) and its handle: the module only casts
// pointers to them and reaches them through the handle code in shell.cs.
internal struct FCApplicationOCC { }

/// <summary>
/// Also empty, so handle storage of this type is only reached by casting it to other handle types.
/// </summary>
internal struct Handle_FCApplicationOCC { }
