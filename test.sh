# Drives onfcapt.exe and counts the files it saves.
export HOME=$(mktemp -d)
cd $HOME
fail=0
go() { # clipboard text, window name, xdotool steps, files expected
	printf "$1" | xclip -sel c
	mono $OLDPWD/onfcapt.exe & p=$!
	w=$(xdotool search --sync --name $2)
	sleep 2
	eval "$3"
	wait $p
	[ $(ls c/f | wc -l) = $4 ] || { fail=$((fail+1)); echo "failed: $3"; }
}
x() { xdotool $1 --window $w $2; }
go one Capture 'x type c; x key Tab; x type f; x key Return' 1
go two Capture 'x key Return' 2
go three Capture 'x key Escape' 2
go '' onfcapt 'x key Return' 2
echo "$((4-fail)) passed, $fail failed"
[ $fail = 0 ]
