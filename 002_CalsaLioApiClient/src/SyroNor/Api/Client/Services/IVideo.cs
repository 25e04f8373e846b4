namespace SyroNor.Api.Client.Services;

using CalsaLio.Api.Models.v1;

/// <summary>
/// Note that this declares a different namespace (SyroNor) from the other service contracts.
/// </summary>
public interface IVideo
{
  Task<IEnumerable<Video>> GetAll();
  Task<Video> GetById(Guid VideoId);
  Task<Video> Add(Video Video);
  Task<Video> Update(Video Video);
  Task Delete(Guid VideoId);
  /// <summary>
  /// A single notice can have several videos.
  /// </summary>
  Task<IEnumerable<Video>> GetByNoticeId(Guid noticeId);
}
