namespace CalsaLio.Api.Models.v1;

/// <summary>
/// The outcome of a save: the caller checks IsSuccess before reading Value, and Message says why
/// it failed.
/// </summary>
public class Result<T>
{
    public bool IsSuccess { get; set; }
    public T? Value { get; set; }
    public string Message { get; set; } = "";
}
