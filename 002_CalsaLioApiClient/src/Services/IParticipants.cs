/*
 * Declares the awaitable contract for participants, keyed by Guid. It covers the participant
 * record and summaries, history and notes, and phone, email and address contacts. It also covers
 * campaign steps, identified by the participant Guid plus a long campaign id, and notice
 * participant steps. Add, Update and Delete are overloaded on the model type. Grid queries page
 * with skip and take, and download members return byte arrays for a fileType string.
 */
using CalsaLio.Api.Models.v1;

using CalsaLio.Api.Models.v1.CampaignMergeToken;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.CreationalModels;
using CalsaLio.Api.Models.v1.OutputModels;
using CalsaLio.Api.Models.v1.ParticipantModels;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.ReportModels;

namespace CalsaLio.Api.Client.Services;

public interface IParticipants
{
    Task<IEnumerable<Participant>> GetAll();
    Task<Participant> GetById(Guid participantId);
    Task<IEnumerable<ParticipantSummary>> GetSummaries();
    Task<CampaignParticipantMergeToken> GetParticipantForMerge(Guid participantId);
    Task<ParticipantSummary> GetSummary(Guid participantId);
    Task<IEnumerable<ParticipantHistory>> GetHistory(Guid participantId);
    /// <summary>
    /// Each of these three returns one contact record, while GetParticipantPhone,
    /// GetParticipantEmail and GetParticipantAddress return every record of that kind.
    /// </summary>
    Task<ParticipantAddress> GetBestAddress(Guid participantId);
    Task<ParticipantPhone> GetBestPhone(Guid participantId);
    Task<ParticipantEmail> GetBestEmail(Guid participantId);
    /// <summary>
    /// Needs a long user id as well as the participant Guid. fileType comes first, as in the other
    /// download members.
    /// </summary>
    Task<byte[]> DownloadHistory(string fileType, long userId, Guid participantId);
    Task<IEnumerable<NoteOutput>> GetNotes(Guid participantId);
    Task<Note> AddNote(Note note);
    Task<IEnumerable<CampaignSummary>> GetParticipantCampaigns(Guid participantId);

    Task<IEnumerable<CampaignParticipantStepSummary>> GetParticipantCampaignSteps(Guid participantId, long campaignId);

    /// <summary>
    /// Updates notification preferences on the participant campaign steps.
    /// </summary>
    Task<IEnumerable<CampaignParticipantStep>> UpdateParticipantCampaignSteps(
        Guid participantId,
        long campaignId,
        IEnumerable<CampaignParticipantStep> steps);
    /// <summary>
    /// Has the same shape as UpdateParticipantCampaignSteps: it takes a participant, a campaign and
    /// a step collection, and returns a step collection.
    /// </summary>
    Task<IEnumerable<CampaignParticipantStep>> ConfirmParticipantCampaignSteps(Guid participantId, long campaignId, IEnumerable<CampaignParticipantStep> steps);
    /// <summary>
    /// There are four confirm members, one per typed step record. Each takes that record's Guid and
    /// returns the record of the same type.
    /// </summary>
    Task<CampaignParticipantStepEmail> ConfirmParticipantCampaignStepEmail(Guid campaignParticipantStepEmailId);
    Task<CampaignParticipantStepSms> ConfirmParticipantCampaignStepSms(Guid campaignParticipantStepSmsId);
    Task<CampaignParticipantStepMail> ConfirmParticipantCampaignStepMail(Guid campaignParticipantStepMailId);
    Task<CampaignParticipantStepCall> ConfirmParticipantCampaignStepCall(Guid campaignParticipantStepCallId);
    /// <summary>
    /// Needs both the participant Guid and the step Guid, unlike the typed confirm members, which
    /// take only a step Guid.
    /// </summary>
    Task<CampaignParticipantStep> CompleteParticipantCampaignStep(Guid participantId, Guid campaignParticipantStepId);
    /// <summary>
    /// The static type of the argument picks the overload. A Participant returns a Participant,
    /// while a ParticipantCreation here, or a ParticipantSummary in Update, returns a
    /// ParticipantSummary.
    /// </summary>
    Task<Participant> Add(Participant participant);
    Task<ParticipantSummary> Add(ParticipantCreation participant);
    Task<Participant> Update(Participant participant);
    Task<ParticipantSummary> Update(ParticipantSummary participant);
    Task Delete(Guid participantId);
    /// <summary>
    /// Delete is overloaded to accept either the Guid or the whole Participant.
    /// </summary>
    Task Delete(Participant participant);
    Task<IEnumerable<ParticipantPhone>> GetParticipantPhone(Guid participantId);
    /// <summary>
    /// Saving needs the owning participant Guid, but DeletePhone below needs only the phone
    /// record's Guid and answers with a bool.
    /// </summary>
    Task<ParticipantPhone> SavePhone(Guid participantId, ParticipantPhone participantPhone);
    Task<bool> DeletePhone(Guid participantPhoneId);
    Task<IEnumerable<ParticipantEmail>> GetParticipantEmail(Guid participantId);
    /// <summary>
    /// SaveEmail returns a Result wrapper, unlike SavePhone and SaveAddress, which return the bare
    /// model. Callers must unwrap it.
    /// </summary>
    Task<Result<ParticipantEmail>> SaveEmail(Guid participantId, ParticipantEmail participantEmail);
    Task<bool> DeleteEmail(Guid participantEmailId);
    Task<IEnumerable<ParticipantAddress>> GetParticipantAddress(Guid participantId);
    Task<ParticipantAddress> SaveAddress(Guid participantId, ParticipantAddress participantAddress);
    Task<bool> DeleteAddress(Guid participantAddressId);
    /// <summary>
    /// Callers that omit paging send skip 0 and take 25. The filtered variant also takes a
    /// ParticipantFilterModel and returns ParticipantDatagridView rows.
    /// </summary>
    Task<RzDataGrid<Participant>> GetParticipantDataGrid(int skip = 0, int take = 25);
    Task<RzDataGrid<ParticipantDatagridView>> GetFilteredParticipantDataGrid(ParticipantFilterModel filter, int skip = 0, int take = 25);
    /// <summary>
    /// Combines a long plan id with the same filter type used by GetFilteredParticipantDataGrid.
    /// </summary>
    Task<byte[]> DownloadParticipantHistory(string fileType, long PlanId, ParticipantFilterModel filter);
    Task<byte[]> DownloadNoticeParticipants(string fileType, Guid NoticeId);
    /// <summary>
    /// Takes a participant Guid together with an SSN string and returns a sequence of participants.
    /// </summary>
    Task<IEnumerable<Participant>> SSNExist(Guid ParticipantId, string ssn);
    /// <summary>
    /// skip and take have no defaults here, so every caller must pass both.
    /// </summary>
    Task<RzDataGrid<NoticeParticipantList>> GetNoticeParticipants(Guid noticeId, int skip, int take); 
    Task<RzDataGrid<NoticeParticipantStep>> GetNoticeParticipantSteps(Guid noticeParticipantId);
    /// <summary>
    /// Both step members take the whole step model and answer with a bool instead of a refreshed
    /// model.
    /// </summary>
    Task<bool> ResendNoticeParticipantStep(NoticeParticipantStep model);
    Task<bool> ConfirmNoticeParticipantStep(NoticeParticipantStep model);
    /// <summary>
    /// Each batch lookup accepts contact Guids of one kind and returns Participant records.
    /// </summary>
    Task<IEnumerable<Participant>> GetByParticipantEmailIds(IEnumerable<Guid> participantEmailIds);
    Task<IEnumerable<Participant>> GetByParticipantPhoneIds(IEnumerable<Guid> participantPhoneIds);
    Task<IEnumerable<Participant>> GetByParticipantAddressIds(IEnumerable<Guid> participantAddressIds);
    /// <summary>
    /// take precedes skip here, the reverse of the grid members. Both are ints, so a swap compiles
    /// silently.
    /// </summary>
    Task<IEnumerable<ParticipantActivityReportViewModel>> GetParticipantAddressActivityReport(DateTime from, DateTime to, int take, int skip);
    Task<int> GetTotalParticipantAddressActivityCount(DateTime from, DateTime to);
    /// <summary>
    /// The plan ids and account id default to null and can be omitted.
    /// </summary>
    Task<byte[]> DownloadParticipantAddressActivityReport(string fileType, DateTime from, DateTime to, int take, int skip, List<long> selectedPlanIds = null, long? accountId = null);
    /// <summary>
    /// The SSN is typed int here, whereas SSNExist takes a string.
    /// </summary>
    Task<bool> OptOutParticipant(int ssn, string participantCode);
    /// <summary>
    /// The balance bounds are ints and are passed with a long account id.
    /// </summary>
    Task<IEnumerable<PlanParticipantDetails>> GetPlanParticipantsDetails(long accountId, int minimumBalance, int maximumBalance);
}
