/*
 * Per-project progress: the total Count, the pouring-end and in-storage counts, and a double
 * Progress.
 */
using System;

namespace Zalvotia.Ics.Production.Reports.Dtos;
public class ProjectProgressDto
{
    public Guid ProjectId { get; set; }
    public string ProjectName { get; set; }
    public int Count { get; set; }
    public int PouringEndCount { get; set; }
    public int InStorageCount { get; set; }
    public double Progress { get; set; }
}
