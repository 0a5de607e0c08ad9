/*
 * Carries the space and runbook identifiers needed to delete a runbook; the paired response type
 * holds no data.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Base;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Projects.Runbooks
{
    public class DeleteRunbookCommand : ICommand<DeleteRunbookCommand, DeleteRunbookResponse>
    {
        /// <summary>
        /// Callable only from derived classes, and it leaves both identifiers unset.
        /// </summary>
        protected DeleteRunbookCommand() { }

        public DeleteRunbookCommand(SpaceId spaceId, RunbookId id)
        {
            SpaceId = spaceId;
            Id = id;
        }

        /// <summary>
        /// DataAnnotations validation reports an error when this value is missing.
        /// </summary>
        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public RunbookId Id { get; set; }
    }

    public class DeleteRunbookResponse : IResponse
    {
    }
}
