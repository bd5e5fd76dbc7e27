/*
 * Specializes the shared folder space view model for the jobs folder. With IsDataFolder false, the
 * base class measures the jobs folder path and excludes no subfolders. HeaderTitle supplies the
 * localized jobs folder caption.
 */
using System;
using Caliburn.Micro;
using CommonUiLibrary.Settings.Views.ChangeLocation;
using CommonUiLibrary.Tools;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.Settings.Views.SpaceInfo;
public class JobsFolderSpaceInfoViewModel : SpaceInfoViewModel
{
    public JobsFolderSpaceInfoViewModel(Func<ChangeLocationViewModel> changeLocationViewModelFactory, IWindowManager windowManager, IDialogService dialogService, IEventAggregator eventAggregator) 
        : base(changeLocationViewModelFactory, windowManager, dialogService, eventAggregator)
    {
    }

    protected override bool IsDataFolder => false;
    public override string HeaderTitle => Properties.Resources.JobsFolder;
}
