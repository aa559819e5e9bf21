#!/bin/bash
# Starts CaldaRix: its database, the Mailgun stand-in, then the program with Mono (under Xvfb when there
# is no display).
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
export LANG=fr_BE.UTF-8 MONO_IOMAP=all
bash scripts/start-db.sh
bash scripts/start-printer.sh
dotnet build src/CaldaRix.csproj -nologo -v q
dotnet build stubs/MailgunServer/MailgunServer.csproj -nologo -v q
EXE=src/bin/Debug/net48/CaldaRix.exe
# E-mail goes to the Mailgun stand-in (setting MailgunUrl), which keeps the messages in /tmp/caldarix-mail.
# MailgunUrl is an application setting: the exe's config file points it at the stand-in.
grep -q MailgunUrl $EXE.config || sed -i 's|<configuration>|&<configSections><sectionGroup name="applicationSettings" type="System.Configuration.ApplicationSettingsGroup, System"><section name="CaldaRix.Properties.Settings" type="System.Configuration.ClientSettingsSection, System" /></sectionGroup></configSections><applicationSettings><CaldaRix.Properties.Settings><setting name="MailgunUrl" serializeAs="String"><value>http://127.0.0.1:8025/v3</value></setting></CaldaRix.Properties.Settings></applicationSettings>|' $EXE.config
mono stubs/MailgunServer/bin/Debug/net48/MailgunServer.exe 8025 /tmp/caldarix-mail &
trap "kill $!" EXIT
if [ -n "$DISPLAY" ]; then mono "$EXE"; else xvfb-run -a mono "$EXE"; fi
