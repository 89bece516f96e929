/*
 * Registers production with project management under the Name "Production", with
 * ProductionResource for its texts. ITransientDependency makes ABP register the class, creating a
 * new instance each time it is resolved.
 */
using System;
using Zalvotia.Ics.Production.Localization;
using Zalvotia.Ics.ProjectManagement;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Production.Web;

public class ProductionProjectManagementConfig : IProjectManagementConfig, ITransientDependency
{
    public string Name { get; set; } = "Production";
    public Type LocalizationResource => typeof(ProductionResource);
}
